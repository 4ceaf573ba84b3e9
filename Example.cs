// dotnet run -- <horizontal> <vertical> <explo>
using UnityEngine;

// Feeds the command-line values into the input axes and the effects, sends Start, then runs fifty
// rounds of Update and FixedUpdate, pings the scannable and prints the final state.
Input.axes["Horizontal"] = float.Parse(args[0]);
Input.axes["Vertical"] = float.Parse(args[1]);
var user = new User();
var effects = new trigger { explo = bool.Parse(args[2]), fire = new(), smoke = new(), sparks = new() };
var scannable = new Scannable { UIAnim = new() };
user.SendMessage("Start");
// At the stub's 0.02 s step, fifty rounds make one simulated second.
for (int i = 0; i < 50; i++) {
	user.SendMessage("Update");
	user.SendMessage("FixedUpdate");
	effects.SendMessage("Update");
}
scannable.Ping();
System.Console.WriteLine($"player at {user.transform.position}, effects {effects.fire.activeSelf}, animator {scannable.UIAnim.triggers[0]}");
