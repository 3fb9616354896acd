/*
 * Builds a player, camera and trigger, drives them through Engine with input and messages, and
 * prints their state after each stage; Input values are static, so those set here hold for every
 * later step.
 */
using System.Reflection;
using UnityEngine;

var player = new GameObject { name = "Player" };
var move = new movement { gameObject = player };
var hit = new collisionHandler { gameObject = player };
var cam = new Camera();
var trigger = new playerTrigger { cameraMain = cam, audiosource = new(), spriteRenderer = new(), newSprite = new() };

Engine.Send(new zoom { CameraMain = cam }, "Start");
Console.WriteLine($"camera size: {cam.orthographicSize}");
Input.axes["Horizontal"] = 1;
Input.keys.Add(KeyCode.Q);
for (int i = 0; i < 50; i++) Engine.Step(move);
Console.WriteLine($"Player after Horizontal and Q: {player.transform.position}");
foreach (var phase in new[] { "OnCollisionEnter2D", "OnCollisionStay2D", "OnCollisionExit2D" })
{
    Engine.Send(hit, phase, new Collision2D());
    Console.WriteLine($"a after {phase}: {hit.a}");
}
Engine.Send(trigger, "OnTriggerEnter2D", new Collider2D { gameObject = player });
// 210 steps of 0.02 s give the 4.2 s printed below.
for (int i = 0; i < 210; i++) Engine.Step(trigger);
Console.WriteLine($"after the trigger and 4.2 s: sound {trigger.audiosource.isPlaying}, camera {cam.orthographicSize} at {cam.transform.position}, sprite swapped {trigger.spriteRenderer.sprite == trigger.newSprite}");
trigger.Zoom();
Console.WriteLine($"camera after Zoom(): {cam.transform.position}");

public static class Engine
{
    /// <summary>
    /// Only non-public instance methods are found; a script without the named method is skipped by
    /// ?., and args must fit its parameters or Invoke throws.
    /// </summary>
    public static void Send(object script, string message, params object[] args) =>
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);

    public static void Step(params MonoBehaviour[] scripts)
    {
        foreach (var script in scripts)
        {
            Send(script, "FixedUpdate");
            // A copy is iterated so ended routines can be removed from the list. A WaitForSeconds
            // yield loses 0.02 s per step and holds while above 0, so WaitForSeconds(0.05) waits
            // two steps (0.03, 0.01) and resumes on the third; any other yield resumes on the next
            // step.
            foreach (var routine in script.coroutines.ToArray())
                if (!(routine.Current is WaitForSeconds wait && (wait.seconds -= Time.deltaTime) > 0) && !routine.MoveNext()) script.coroutines.Remove(routine);
        }
    }
}
