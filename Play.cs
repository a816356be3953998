/*
 * Sets up ground and a player, runs PlayerMove's Start, then plays each later argument as a frame:
 * axis value, Space on a trailing j, Update, then the logged velocity.
 */
#:property EnableDefaultCompileItems=true
#:property WarningLevel=0
using UnityEngine;
//The engine's part
new BoxCollider2D { name = "Ground", layer = 1, bounds = new(new(0, -1), new(9, 2)) };
var body = new Rigidbody2D();
// The first argument sets the player's starting height.
var move = new PlayerMove { transform = { parent = body.transform, position = new(0, float.Parse(args[0])) } };
new BoxCollider2D { bounds = new(default, new(1, 1)), transform = move.transform };
void Call(string method) => Delegate.CreateDelegate(typeof(Action), move, method).DynamicInvoke();
Call("Start");
foreach (var frame in args[1..])
{
    Input.axes["Horizontal"] = float.Parse(frame.TrimEnd('j'));
    Input.keyDown = frame.EndsWith('j') ? KeyCode.Space : null;
    Call("Update");
    Debug.Log(body.velocity);
}
