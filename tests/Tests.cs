/*
 * Drives the scripts through SendMessage as the engine would, and checks the camera's position,
 * the door's rotation over two frames and the state of new Tasks. xUnit makes a new instance for
 * each test, so every test starts with deltaTime set to 0.1.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class Tests
{
    public Tests() => Time.deltaTime = 0.1f;

    [Fact]
    public void CameraClosesHalfTheGapToItsPlaceBehindTarget()
    {
        var camera = new CameraController { target = new Transform { position = new(4, 0, 2) } };
        camera.SendMessage("Update");
        // Checks the whole vector at once: its distance from the expected point must be 0 within
        // 0.001.
        Assert.Equal(0, Vector3.Distance(new Vector3(-0.5f, 3.5355f, -1.5f), camera.transform.position), 0.001f);
    }

    [Fact]
    public void DoorEasesOpenWhileSomethingStaysThenCloses()
    {
        var door = new DoorController { doorObject = new() };
        door.SendMessage("FixedUpdate");
        door.SendMessage("OnTriggerStay", new Collider());
        door.SendMessage("Update");
        Assert.Equal(0.5286f, door.doorObject.localRotation.Y, 0.001f);
        // There is no OnTriggerStay this time, and the quaternion's Y component falls from 0.5286
        // to 0.1639.
        door.SendMessage("FixedUpdate");
        door.SendMessage("Update");
        Assert.Equal(0.1639f, door.doorObject.localRotation.Y, 0.001f);
    }

    [Fact]
    public void EachTaskTakesTheNextIdAndStartsEmpty()
    {
        var first = new Task();
        var second = new Task();
        Assert.Equal(first.id + 1, second.id);
        Assert.Empty(second.relyOn);
        Assert.Empty(second.listener);
    }
}
