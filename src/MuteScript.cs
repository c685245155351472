/*
 * submitted records whether the attached Toggle changed since the object was last enabled;
 * OnEnable clears it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class MuteScript : MonoBehaviour {

    public bool submitted;

    private Toggle toggle;

    // Use this for initialization
    void Start()
    {
        toggle = gameObject.GetComponent<Toggle>();
        toggle.onValueChanged.AddListener(OnValueChanged);
    }

    public void OnValueChanged(bool value)
    {
        submitted = true;
    }

    void OnEnable()
    {
        submitted = false;
    }
}
