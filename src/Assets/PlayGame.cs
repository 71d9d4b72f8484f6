/*
 * Button handlers: one loads the next scene in build order, the other quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayGame : MonoBehaviour
{
    public void LetsPlay()
    {
        
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
    public void QuitGame()
    {
        
        Application.Quit();
    }
}
