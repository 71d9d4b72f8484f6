/*
 * Bounces a colliding body by replacing its vertical velocity with jumpForce, keeping its
 * horizontal velocity, only when the contact's relative vertical velocity is zero or negative.
 */
using UnityEngine;

public class Platform : MonoBehaviour
{
    public float jumpForce = 10f;

    private void OnCollisionEnter2D(Collision2D co)
    {
        if(co.relativeVelocity.y <= 0f)
        {
            Rigidbody2D rb = co.collider.GetComponent<Rigidbody2D>();
            if(rb != null)
            {
                Vector2 velocity = rb.velocity;
                velocity.y = jumpForce;
                rb.velocity = velocity;
            }
        }
    }
}
