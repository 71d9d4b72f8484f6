/*
 * On touching a collider named DeadPlate, stops player input, shows Game over, and after delay
 * seconds loads the next scene by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class collision : MonoBehaviour
{
    public PlayerMovement MovementScript;
    public float delay = 1f;
    public UnityEngine.UI.Text dead;

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.name == "DeadPlate") 
        {
            MovementScript.enabled = false;
            dead.text = "Game over";
            // Invoke finds Restart by name, so renaming that method breaks this call.
            Invoke("Restart", delay);
            
        }
    }

    private void Restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
