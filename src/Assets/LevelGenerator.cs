/*
 * Scatters platforms, then boosters, upward from the origin at start; each spawn sits a random
 * step above the previous one, at a random x within levelWidth of centre, at depth z 2.
 */
using UnityEngine;

public class LevelGenerator : MonoBehaviour
{
    public GameObject platformprefab;
    public GameObject boosterprefab;
    public float levelWidth = 4f;
    public float boosterminY = 1f;
    public float boostermaxY = 5f;
    public float Miny = 0.3f;
    public float maxY = 1.5f;
    public int NumberofLevels;

    // Start is called before the first frame update
    void Start()
    {
        Vector3 Spawnposition = new Vector3();
        for (int i = 0; i < NumberofLevels; i++)
        {
            Spawnposition.z = 2f;
            // y accumulates, so with Miny 0.3 and maxY 1.5 each platform sits 0.3 to 1.5 units
            // above the last.
            Spawnposition.y += Random.Range(Miny, maxY);
            Spawnposition.x = Random.Range(-levelWidth, levelWidth);
            Instantiate(platformprefab, Spawnposition, Quaternion.identity);
        }

        Vector3 SpawnBoosterposition = new Vector3();
        // Runs for a tenth of NumberofLevels, rounded up: 25 gives i 0, 1, 2 (2 < 2.5), so 3
        // boosters.
        for (int i = 0; i < NumberofLevels * 0.1; i++)
        {

            SpawnBoosterposition.z = 2f;
            SpawnBoosterposition.y += Random.Range(boosterminY, boostermaxY);
            SpawnBoosterposition.x = Random.Range(-levelWidth, levelWidth);
            Instantiate(boosterprefab, SpawnBoosterposition, Quaternion.identity);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
