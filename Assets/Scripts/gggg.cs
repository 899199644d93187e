/*
 * Shows three toggles and an Ok button; turning off Edit All Options sets GUI.enabled to false,
 * greying out the two extended toggles.
 */
using UnityEngine;

public  class gggg : MonoBehaviour
 {
	
	
	public bool allOptions = true;
	public bool extended1 = true;
	public bool extended2 = true;
 void OnGUI ()
 {
 allOptions = GUI.Toggle (new Rect (0,0, 150,20), allOptions, "Edit All Options");
 GUI.enabled = allOptions;
 extended1 = GUI.Toggle (new Rect (20,20, 130,20), extended1, "Extended Option 1");
 extended2 = GUI.Toggle (new Rect (20,40, 130,20), extended2, "Extended Option 2");
 // Restored so the Ok button stays clickable.
 GUI.enabled = true;
 if (GUI.Button (new Rect (0, 60, 150,20), "Ok"))
 print("user clicked ok");
 }
}
