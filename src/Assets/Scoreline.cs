using UnityEngine;
using UnityEngine.UI;

public class Scoreline : MonoBehaviour
{
    public Transform player;
    public Text score;
    private float InitialHeight;
    private float MaxHeight;
    private float Height;
    // Start is called before the first frame update
    void Start()
    {
        InitialHeight = player.position.y;
    }

    // Update is called once per frame
    void Update()
    {
        MaxHeight = player.position.y;
        
        if(MaxHeight > InitialHeight)
        {
            score.text = MaxHeight.ToString("0");
            InitialHeight = MaxHeight;
        }
    }
}
