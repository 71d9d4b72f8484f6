// A plain stand-in for Unity's UnityEngine.SceneManagement, not Unity: the build settings, filled by the host, and loading.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement;

public struct Scene { public string name; public int buildIndex; }

public static class SceneManager
{
    public static List<(string name, Action make)> scenes = new();
    static Scene active;

    public static Scene GetActiveScene() => active;
    public static void LoadScene(string sceneName) => LoadScene(scenes.FindIndex(s => s.name == sceneName));

    /// <summary>
    /// Loads at once, whereas Unity finishes loading next frame.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex)
    {
        GameObject.scene = new();
        Time.invokes.Clear();
        active = new Scene { name = scenes[sceneBuildIndex].name, buildIndex = sceneBuildIndex };
        scenes[sceneBuildIndex].make();
        foreach (var o in GameObject.scene.ToList()) o.SendMessage("Start");
    }
}
