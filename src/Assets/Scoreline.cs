using UnityEngine;
using UnityEngine.UI;

public class Scoreline : MonoBehaviour
{
    public Transform player;
    public Text score;
    private float MaxHeight;
    private float CurrentHeight;
    private float Height;
    // Start is called before the first frame update
    void Start()
    {
        // The starting height is the baseline, so the text waits until the player climbs.
        MaxHeight = player.position.y;
    }

    // Update is called once per frame
    void Update()
    {
        CurrentHeight = player.position.y;
        
        // Shows the highest height reached, rounded to whole units; it never drops.
        if(CurrentHeight > MaxHeight)
        {
            score.text = CurrentHeight.ToString("0");
            MaxHeight = CurrentHeight;
        }
    }
}
