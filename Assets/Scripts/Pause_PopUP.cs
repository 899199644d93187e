/*
 * Draws a pause panel with a row of three styled buttons for home, restart and resume. All layout
 * is fixed as fractions of the screen size. The click branches are empty.
 */
using UnityEngine;

public class Pause_PopUP : MonoBehaviour {

	public GUIStyle HomeBtn, ResumeBtn, RestartBtn, PausePopUp;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
	
		// The panel spans 30%–75% of the width. The buttons start at 36%, 47% and 58%, each 10%
		// wide with 1% gaps, so the last ends at 68%, inside the panel.
		GUI.Box (new Rect(Screen.width * 0.3f, Screen.height * 0.05f, Screen.width * 0.45f, Screen.height * 0.9f),string.Empty,PausePopUp);
		
		if (GUI.Button(new Rect(Screen.width * 0.36f, Screen.height * 0.5f, Screen.width * 0.1f, Screen.height * 0.2f),
			string.Empty, HomeBtn)) {
		}
		
		if (GUI.Button(new Rect(Screen.width * 0.47f, Screen.height * 0.5f, Screen.width * 0.1f, Screen.height * 0.2f),			
			string.Empty, RestartBtn)) {
		}
		
		if (GUI.Button(new Rect(Screen.width * 0.58f, Screen.height * 0.5f, Screen.width * 0.1f, Screen.height * 0.2f),
			string.Empty, ResumeBtn)) {
		}
	}
}
