/*
 * Any value change of the attached Slider sets submitted; OnEnable clears it, so it covers changes
 * since the last enable.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SliderMusicVolimeScript : MonoBehaviour
{

    public bool submitted;

    private Slider slider;
    // Use this for initialization
    void Start()
    {
        slider = gameObject.GetComponent<Slider>();

        slider.onValueChanged.AddListener(OnValueChanged);
    }


    public void OnValueChanged(float value)
    {
        submitted = true;
    }


    void OnEnable()
    {
        submitted = false;
    }
}
