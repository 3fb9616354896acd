/*
 * Sets the public float a to 5 when a 2D collision begins, to 10 while it continues, and to 20
 * when it ends.
 */
using UnityEngine;

public class collisionHandler : MonoBehaviour
{
 public float a;
    private void OnCollisionEnter2D(Collision2D collision)
    {
       a = 5f;
    }
    private void OnCollisionStay2D(Collision2D collision)
    {
       a = 10f;
    }
    private void OnCollisionExit2D(Collision2D collision)
    {
       a = 20f;
    }
}
