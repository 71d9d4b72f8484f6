/*
 * Raises the camera smoothly toward the target's height each frame; it only moves when the target
 * is above it, and keeps its own x and z.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public Transform target;
    public float smoothspeed = 0.3f;
    Vector3 currentVelocity;

    void Update()
    {
        if(target.position.y > transform.position.y)
        {
            Vector3 newposition = new Vector3(transform.position.x, target.position.y, transform.position.z);
            transform.position = Vector3.SmoothDamp(transform.position, newposition, ref currentVelocity, smoothspeed * Time.deltaTime);
        }
    }
}
