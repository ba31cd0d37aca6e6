// A plain stand-in for Unity's UI: only what the scripts and the start call.
namespace UnityEngine.UI;

public class Slider : MonoBehaviour { public float value; }
public class Toggle : MonoBehaviour { public bool isOn; }
public class Text : MonoBehaviour { public string text; }
