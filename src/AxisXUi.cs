/*
 * Keeps a PlayerPrefs float named by playerPrefsName in step with a UI control. Awake loads it
 * into a Slider on this object, or else into the assigned toggle, and saves a default when no
 * value is stored. SetSlider and SetBool save later changes, with the toggle stored as 1 or 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class AxisXUi : MonoBehaviour
{
    public Slider slider;
    public Toggle toggle;

    public float intialValue;

    public string playerPrefsName = "YawSensitivty";

    void Awake()
    {
        // slider stuff
        if (GetComponent<Slider>())
        {
            // A Slider on this object replaces any slider assigned in the Inspector, and its
            // presence means the toggle branch never runs.
            slider = GetComponent<Slider>();
            if (PlayerPrefs.HasKey(playerPrefsName))
            {
                slider.value = PlayerPrefs.GetFloat(playerPrefsName);
            }
            else
            {
                slider.value = intialValue;
                PlayerPrefs.SetFloat(playerPrefsName, slider.value);
            }
        }

        // toggle stuff
        else if (toggle)
        {
            if (PlayerPrefs.HasKey(playerPrefsName))
            {
                // Only an exact stored 1 counts as on; 0 or any other value leaves the toggle off.
                if (PlayerPrefs.GetFloat(playerPrefsName) == 1)
                {
                    toggle.isOn = true;
                }
                else
                {
                    toggle.isOn = false;
                }
            }
            else
            {
                // With no stored key the toggle defaults to on, and 1 is saved so later loads
                // agree.
                toggle.isOn = true;
                PlayerPrefs.SetFloat(playerPrefsName, 1);
            }
        }
    }

    public void SetSlider(float value)
    {
        PlayerPrefs.SetFloat(playerPrefsName, value);
    }

    public void SetBool(bool value)
    {
        if (value == true)
        {
            PlayerPrefs.SetFloat(playerPrefsName, 1);
        }
        else
        {
            PlayerPrefs.SetFloat(playerPrefsName, 0);
        }
    }
}
