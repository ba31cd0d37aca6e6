/*
 * Drives the start program's helpers and checks the grid, the seeding and reloading of settings,
 * and the label text. Each test uses its own keys because the stub keeps one static PlayerPrefs
 * dictionary for the whole run.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Example;

public class ScriptTests
{
    [Fact]
    public void StartFillsTheGrid()
    {
        GameObject prefab = Cells();
        Material material = prefab.transform.GetComponent<Renderer>().sharedMaterial;
        // There are twelve columns and eight rows, with rows outermost: i = 0, j = 0 gives (-385,
        // -224, 5) and i = 11, j = 7 gives (385, 224, 5). Every clone must be active and hold the
        // prefab's own Material.
        Assert.Equal(from j in Enumerable.Range(0, 8) from i in Enumerable.Range(0, 12) select (new Vector3(i * 70 - 385, j * 64 - 224, 5), true, material),
            Object.instantiated.Select(c => (c.transform.localPosition, c.activeSelf, c.transform.GetComponent<Renderer>().sharedMaterial)));
        Assert.False(prefab.activeSelf);
    }

    [Fact]
    public void SettingsAreSeededThenLoaded()
    {
        AxisXUi slider = Setting<Slider>("Yaw"), toggle = Setting<Toggle>("Invert");
        Assert.Equal(0.5f, slider.slider.value);
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("Yaw"));
        Assert.True(toggle.toggle.isOn);
        Assert.True(Setting<Toggle>("Invert").toggle.isOn);
        slider.SetSlider(0.7f);
        toggle.SetBool(false);
        Assert.Equal(0.7f, Setting<Slider>("Yaw").slider.value);
        Assert.False(Setting<Toggle>("Invert").toggle.isOn);
    }

    [Fact]
    public void SetTextShowsTheValue()
    {
        AxisXUi ui = Setting<Slider>("Label");
        ui.GetComponent<SliderText>().SetText(0.25f);
        Assert.Equal("0.25", ui.GetComponent<Text>().text);
    }
}
