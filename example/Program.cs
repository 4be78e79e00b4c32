// Plays the engine's part: calls the scripts frame by frame, in Unity's order.
using UnityEngine;
using static System.Console;

// Sets the camera's target position; the camera's own transform starts at the stub's default
// position.
var camera = new CameraController { target = new Transform { position = new(4, 0, 2) } };
var door = new DoorController { doorObject = new() };
var other = new Collider();
for (int frame = 0; frame < 20; frame++)
{
    // Each simulated frame lasts 0.1 seconds, and the stub's Time keeps whatever value is set
    // here.
    Time.deltaTime = 0.1f;
    // Physics runs first, as in Unity: FixedUpdate, then the trigger message, then each Update.
    door.SendMessage("FixedUpdate");
    // Something stays in the trigger only in frames 0 to 9, and from frame 10 on there is none.
    if (frame < 10) door.SendMessage("OnTriggerStay", other);
    camera.SendMessage("Update");
    door.SendMessage("Update");
    WriteLine($"{frame}: camera {camera.transform.position}, door isOpen {door.isOpen} {door.doorObject.localRotation}");
}

var first = new Task { taskName = "open" };
// The second task refers to the first by putting first.id in its relyOn list.
var second = new Task { taskName = "enter", doer = new(), listener = [new()], relyOn = [first.id] };
foreach (var task in new[] { first, second })
    WriteLine($"task {task.id} {task.taskName} relies on [{string.Join(",", task.relyOn)}]");
