using UnityEngine;
using UnityEngine.UI;

public class SliderText : MonoBehaviour
{
    /// <summary>
    /// Receives slider value changes and shows the value in the label on this object.
    /// </summary>
    public void SetText(float value)
    {
        GetComponent<Text>().text = value.ToString();
    }
}
