using UnityEngine;
using UnityEngine.UI;

public class SliderText : MonoBehaviour
{
    /// <summary>
    /// Receives slider value changes, but leaves the label text unchanged.
    /// </summary>
    public void SetText(float value)
    {
    }
}
