using UnityEngine;

public class PlayerMove : MonoBehaviour
{
    //Movement variables
    public float movementSpeed = 5f;
    public float jumpSpeed = 8f;
    public float distanceToGround = 1f;
    
    private Rigidbody2D rb;
    private BoxCollider2D bc;
    private int groundMask;
    
    /// <summary>
    /// The rigidbody is taken from the parent, so this script must sit on a child object.
    /// </summary>
    private void Start() {
        //Assign ridgidbody and collider components
        rb = transform.parent.GetComponent<Rigidbody2D>();
        bc = GetComponent<BoxCollider2D>();
        
        //Create ground mask
        groundMask = LayerMask.GetMask("Ground");
    }

    private void Update() {
        //Horizontal Movement
        var move = Input.GetAxis("Horizontal");
        //Set the player's velocity while preserving the y velocity
        var velocity = rb.velocity;
        // Only the x part of transform.right counts, so a rotated player moves slower
        // horizontally.
        velocity.x = (transform.right * movementSpeed * move).x;

        //Jumping
        if (Input.GetKeyDown(KeyCode.Space) && IsGrounded()) {
            // The jump replaces any vertical velocity rather than adding to it.
            velocity.y = (transform.up * jumpSpeed).y;
        }
        
        rb.velocity = velocity;
    }

    //Checks if the player is grounded
    private bool IsGrounded() {
        //Add a small offset to prevent hitting colliders from some sources
        Vector2 position = transform.position;
        // The ray starts 40% of the collider's height below its centre, still inside the box; a
        // 1-unit-tall collider starts it 0.4 below centre.
        position.y -= bc.bounds.size.y / 2.5f;
       
        //Create raycast
        Debug.DrawRay(position, Vector2.down * distanceToGround, Color.red, 1f);
        RaycastHit2D hit = Physics2D.Raycast(position, Vector2.down, distanceToGround, groundMask);
         
        //If player is grounded
        if (hit) {
            Debug.Log("Hit" + hit.collider.name);
            return true;
        }

        return false;
    }
}
