/*
 * Each physics step moves the object from the horizontal and vertical input axes, and rotates it
 * around Z while Q or E is held.
 */
using UnityEngine;

public class movement : MonoBehaviour
{
    public float speedX = 20.0f;
    public float speedY = 20.0f;
    public float rotateSpeed = 20.0f;

    void FixedUpdate()
    {
        //Movement
        float x = Input.GetAxis("Horizontal");
        float y = Input.GetAxis("Vertical");

        Vector3 movement = new Vector3(speedX * x, speedY * y, 0);

        // Inside FixedUpdate, deltaTime is the fixed step, so speeds are in units per second. For
        // example, full input with speedX 20 and a 0.02 s step moves the object 0.4 units.
        movement *= Time.deltaTime;

        transform.Translate(movement);

        //Rotation
        if (Input.GetKey(KeyCode.Q))
        {
            transform.Rotate(0, 0, rotateSpeed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.E))
        {
            transform.Rotate(0, 0, -rotateSpeed * Time.deltaTime);
        }
    }
}
