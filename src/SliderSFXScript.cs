/*
 * Same flag pattern for a slider: any value change sets submitted, enabling clears it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SliderSFXScript : MonoBehaviour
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
