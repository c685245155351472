/*
 * Tracks whether the attached Toggle's value has changed since this object was last enabled, for
 * other code to read.
 */
using UnityEngine;
using UnityEngine.UI;

public class FullscreenScript : MonoBehaviour {

    public bool submitted;

    Toggle toggle;

    // Use this for initialization
    void Start () {
        toggle = gameObject.GetComponent<Toggle>();
        toggle.onValueChanged.AddListener(OnValueChanged);
    }

    public void OnValueChanged(bool value)
    {
        submitted = submitted || true;
    }

     void OnEnable()
    {
        // Each enable clears the flag, so only changes made afterwards count.
        submitted = false;
    }
}
