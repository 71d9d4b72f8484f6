/*
 * Registers the scenes as factories, loads the first one, then steps one simulated frame per
 * console line. A line sets the horizontal axis, stages a collision with a named object, or
 * broadcasts a message to every object. After each 0.02-second frame it prints the active scene,
 * the player's and camera's positions, and the content of every Text.
 */
#:project src/Assembly-CSharp.csproj
// The start: does the Unity editor's and player's part, the scenes' objects and the frames. The README says what to type.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// List order sets the build index: Start is 0, Menu 1, Game 2 and GameOver 3. LoadScene by name
// looks the scenes up in this list.
SceneManager.scenes.Add(("Start", () => new GameObject("Start").AddComponent<StartTheGame>()));
SceneManager.scenes.Add(("Menu", () => new GameObject("Menu").AddComponent<PlayGame>()));
SceneManager.scenes.Add(("Game", () =>
{
    var player = new GameObject("Player");
    player.AddComponent<Rigidbody2D>();
    player.AddComponent<Loop>();
    var dying = player.AddComponent<collision>();
    dying.MovementScript = player.AddComponent<PlayerMovement>();
    dying.dead = new GameObject("Dead").AddComponent<Text>();
    new GameObject("Main Camera").AddComponent<CameraFollow>().target = player.transform;
    var score = new GameObject("Score").AddComponent<Scoreline>();
    score.player = player.transform;
    score.score = score.gameObject.AddComponent<Text>();
    var level = new GameObject("Level").AddComponent<LevelGenerator>();
    level.platformprefab = new GameObject("Platform");
    level.platformprefab.AddComponent<Platform>();
    level.boosterprefab = new GameObject("Booster");
    level.boosterprefab.AddComponent<Platform>().jumpForce = 20;
    level.NumberofLevels = 50;
    new GameObject("DeadPlate");
    new GameObject("Loop");
}));
SceneManager.scenes.Add(("GameOver", () => new GameObject("GameOver").AddComponent<RestartGame>()));
// The stub's Application.Quit only raises this event, so the process ends here.
Application.quitting += () => { Console.WriteLine("Quit"); Environment.Exit(0); };

SceneManager.LoadScene(0);
while (Console.ReadLine() is string line)
{
    var player = GameObject.Find("Player");
    if (float.TryParse(line, out float axis)) Input.axes["Horizontal"] = axis;
    else if (GameObject.Find(line) is GameObject touched && player != null)
    {
        // The touched object sees the player, with the player's velocity as relativeVelocity. The
        // player sees the touched object with zero relativeVelocity.
        touched.SendMessage("OnCollisionEnter2D", new Collision2D { collider = player.transform, relativeVelocity = player.GetComponent<Rigidbody2D>().velocity });
        player.SendMessage("OnCollisionEnter2D", new Collision2D { collider = touched.transform });
    }
    else foreach (var o in GameObject.scene.ToList()) o.SendMessage(line);
    Time.Frame(0.02f);
    // The player is found again because the frame may have loaded another scene, in which case
    // Find gives null.
    player = GameObject.Find("Player");
    var shown = SceneManager.GetActiveScene().name;
    // For example, "Game 0.0 1.5 0.0", followed by any Text strings.
    if (player != null) shown += $" {player.transform.position.x:0.0} {player.transform.position.y:0.0} {GameObject.Find("Main Camera").transform.position.y:0.0}";
    foreach (var o in GameObject.scene) if (o.GetComponent<Text>() is Text text) shown += " " + text.text;
    Console.WriteLine(shown);
}
