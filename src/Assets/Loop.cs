/*
 * Reloads the active scene by name when this object collides with a collider named Loop.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loop : MonoBehaviour
{

    private void Looping()
    {
        Invoke("OnCollisionEnter2D", 2f);
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.name == "Loop")
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
