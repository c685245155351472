/*
 * Component whose private OnClick handler has an empty body.
 */
using UnityEngine;

public class btnplay : MonoBehaviour {

    private void OnClick()
    {
    }
}
