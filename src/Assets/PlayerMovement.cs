using UnityEngine;

[RequireComponent(typeof(Rigidbody2D))]
public class PlayerMovement : MonoBehaviour
{
    private Rigidbody2D rb;
    private float movemenspeed = 10f;

    private float movement;

    // Start is called before the first frame update
    private void Start()
    {
        rb = GetComponent<Rigidbody2D>();    
    }
    // Update is called once per frame
    private void Update()
    {
        // Input is read every frame but applied in FixedUpdate with physics.
        movement = Input.GetAxis("Horizontal") * movemenspeed;
    }
    private void FixedUpdate() 
    {
        Vector2 velocity = rb.velocity;
        // Only x is overwritten, so gravity and bounces keep vertical speed.
        velocity.x = movement;
        rb.velocity = velocity;
    }
}
