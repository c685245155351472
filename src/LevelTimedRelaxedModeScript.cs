/*
 * Sets a flag whenever the attached Toggle changes value, and clears it each time the object is
 * re-enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelTimedRelaxedModeScript : MonoBehaviour {
	public bool submitted = false;
	private Toggle toggle;
	
	void Start () {
		toggle = gameObject.GetComponent<Toggle>();
		toggle.onValueChanged.AddListener(OnValueChanged);
	}
	
	public void OnValueChanged(bool value)
	{
		submitted = true;
	}
	
	/// <summary>
	/// Unity calls this before Start on first activation and again on every re-enable.
	/// </summary>
	void OnEnable () {
		submitted = false;
	}
}
