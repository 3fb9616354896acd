/*
 * Runs the scripts through Engine and the static Input tables, then checks positions, collision
 * values and trigger effects after counted 0.02 s steps.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void MovementStepsByTheAxesInItsTurnedDirection()
    {
        var player = new movement { rotateSpeed = 4500 };
        Input.axes["Horizontal"] = 1;
        Input.axes["Vertical"] = 0.5f;
        // Q is held for the first step, E for the second and neither for the third.
        Input.keys.Add(KeyCode.Q);
        Engine.Step(player);
        Input.keys.Remove(KeyCode.Q);
        Input.keys.Add(KeyCode.E);
        Engine.Step(player);
        Input.keys.Clear();
        Engine.Step(player);
        // The expected text relies on the stub's ToString, which rounds to two places and drops
        // trailing zeros.
        Assert.Equal("(0.6, 0.8, 0)", player.transform.position.ToString());
    }

    [Fact]
    public void CollisionPhasesSetA()
    {
        var handler = new collisionHandler();
        foreach (var (phase, a) in new[] { ("OnCollisionEnter2D", 5f), ("OnCollisionStay2D", 10f), ("OnCollisionExit2D", 20f) })
        {
            Engine.Send(handler, phase, new Collision2D());
            Assert.Equal(a, handler.a);
        }
    }

    [Fact]
    public void OnlyThePlayerTriggersSoundCameraAndLateSprite()
    {
        var camera = new Camera { orthographicSize = 3 };
        var trigger = new playerTrigger { cameraMain = camera, audiosource = new(), spriteRenderer = new(), newSprite = new() };
        // This name differs from "Player" only in case, and the assertion below expects no sound
        // for it.
        var other = new Collider2D { gameObject = new() { name = "player" } };
        Engine.Send(trigger, "OnTriggerEnter2D", other);
        Assert.False(trigger.audiosource.isPlaying);
        other.gameObject.name = "Player";
        Engine.Send(trigger, "OnTriggerEnter2D", other);
        Assert.True(trigger.audiosource.isPlaying);
        Engine.Step(trigger);
        // Checked to 3 decimal places, from a starting size of 3.
        Assert.Equal(3.6f, camera.orthographicSize, 3);
        // 198 more steps make 199 in all (3.98 s): the size is expected at 5 and the sprite still
        // unset, and two further steps (4.02 s) must swap it.
        for (int i = 1; i < 199; i++) Engine.Step(trigger);
        Assert.Equal(5, camera.orthographicSize);
        // Vector3 is compared through the struct's default Equals, with no tolerance on its
        // floats.
        Assert.Equal(new Vector3(-6.59f, 0, -1), camera.transform.position);
        Assert.Null(trigger.spriteRenderer.sprite);
        Engine.Step(trigger);
        Engine.Step(trigger);
        Assert.Same(trigger.newSprite, trigger.spriteRenderer.sprite);
    }

    [Fact]
    public void ZoomSetsTheStartSizeAndZoomShiftsTheCamera()
    {
        var camera = new Camera();
        Engine.Send(new zoom { CameraMain = camera }, "Start");
        Assert.Equal(3, camera.orthographicSize);
        new playerTrigger { cameraMain = camera }.Zoom();
        Assert.Equal(new Vector3(-6.52f, 0, 0), camera.transform.position);
    }
}
