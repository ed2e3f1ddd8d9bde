// Unity's part: builds the scene, starts the script, presses the button at each Enter.
using System.Reflection;
using UnityEngine.UI;

var label = new Text();
var script = new LoadBackendImage { img = new(), inputText = new() { placeholder = new() }, btn = new() { child = label } };
var flags = BindingFlags.Instance | BindingFlags.NonPublic;
script.GetType().GetField("baseUrl", flags).SetValue(script, args[0]);
script.GetType().GetMethod("Start", flags).Invoke(script, null);
while (true)
{
    Console.WriteLine($"{script.img.sprite} {script.inputText.placeholder.text} {label.text}");
    if (Console.ReadLine() == null) break;
    script.btn.onClick.ForEach(call => call());
}
