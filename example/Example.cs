// The start: plays Unity's part for the scripts.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using static System.Console;
using static Example;

// Every clone made through the stub's Instantiate lands in the static Object.instantiated list,
// which the next line reads.
GameObject prefab = Cells();
var cells = Object.instantiated.Select(c => c.transform.localPosition).Select(p => $"({p.x}, {p.y})");
WriteLine($"{cells.Count()} cells, prefab active: {prefab.activeSelf}\n{string.Join(" ", cells)}");
AxisXUi yaw = Setting<Slider>("YawSensitivty"), invert = Setting<Toggle>("InvertY");
void Show(string when) => WriteLine($"{when}: slider {yaw.slider.value}, label {yaw.GetComponent<Text>().text}, toggle {invert.toggle.isOn}");
Show("awake");
// Assigning inside the argument changes the slider first and then hands the handler the same 0.8,
// since the stub slider raises no events.
yaw.SetSlider(yaw.slider.value = 0.8f);
yaw.GetComponent<SliderText>().SetText(0.8f);
invert.SetBool(invert.toggle.isOn = false);
Show("user");
(yaw, invert) = (Setting<Slider>("YawSensitivty"), Setting<Toggle>("InvertY"));
Show("reloaded");

public static class Example
{
    public static GameObject Cells()
    {
        GameObject prefab = new GameObject();
        prefab.AddComponent<Renderer>().sharedMaterial = new Material();
        prefab.transform.localPosition = new Vector3(0, 0, 5);
        // prefab is assigned before Start is called by hand, since nothing here runs Unity's own
        // Start.
        CellScriptMain spawner = new GameObject().AddComponent<CellScriptMain>();
        spawner.prefab = prefab;
        spawner.Start();
        return prefab;
    }

    public static AxisXUi Setting<T>(string key) where T : MonoBehaviour, new()
    {
        AxisXUi ui = new GameObject().AddComponent<AxisXUi>();
        // For a Slider the as cast gives null, so toggle stays unset.
        ui.toggle = ui.gameObject.AddComponent<T>() as Toggle;
        ui.gameObject.AddComponent<Text>();
        ui.gameObject.AddComponent<SliderText>();
        ui.playerPrefsName = key;
        ui.intialValue = 0.5f;
        // Awake is non-public, so it is found by reflection and run last, after the key and
        // initial value are set.
        typeof(AxisXUi).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, null);
        return ui;
    }
}
