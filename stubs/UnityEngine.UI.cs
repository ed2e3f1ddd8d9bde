// Plain stand-in for Unity's UI.
namespace UnityEngine.UI;

public class Text : MonoBehaviour { public string text; }
public class Image : MonoBehaviour { public Sprite sprite; }
public class InputField : MonoBehaviour { public bool readOnly; public Text placeholder; }
public class Button : MonoBehaviour { public ButtonClickedEvent onClick = new(); }
/// <summary>
/// Unlike Unity's UnityEvent, there is no Invoke.
/// </summary>
public class ButtonClickedEvent : List<Action> { public void AddListener(Action call) => Add(call); }
