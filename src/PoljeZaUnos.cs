/*
 * Sets submitted when editing of the attached InputField ends with non-empty text; enabling the
 * object clears the flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class PoljeZaUnos : MonoBehaviour
{

    public bool submitted;

    private InputField ifield;
    // Use this for initialization
    void Start()
    {
        ifield = gameObject.GetComponent<InputField>();

        ifield.onEndEdit.AddListener(OnEndEdit);
    }


    public void OnEndEdit(string line)
    {
        if (ifield.text.Length > 0)
        {
            submitted = true;
        }
    }


    void OnEnable()
    {
        submitted = false;
    }
}
