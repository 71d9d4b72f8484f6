// A plain stand-in for Unity's UnityEngine.UI, not Unity: a Text holds what it shows.
namespace UnityEngine.UI;

public class Text : Component { public string text = ""; }
