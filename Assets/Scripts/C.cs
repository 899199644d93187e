/*
 * Shows a full-screen pop-up with immediate-mode GUI. Start puts textures from Resources on the
 * three styles. Every OnGUI pass draws three empty full-screen boxes, then the styled panel, then
 * Yes and No buttons that only print a console message.
 */
using UnityEngine;

public class C : MonoBehaviour {
	
	public GUIStyle YesButton;
	public GUIStyle NoButton;
	public GUIStyle CongratulationsPopUp;
	
	void Start () {
		YesButton.normal.background = Resources.Load("GUI_Screens/Yes_Button") as Texture2D;
		NoButton.normal.background = Resources.Load("GUI_Screens/No_Button") as Texture2D;
		
		CongratulationsPopUp.normal.background = Resources.Load("GUI_Screens/Congratulations_BG") as Texture2D;
	}

	void Update () {
		
	}
	
	void OnGUI()
	{
		GUI.Box(new Rect(Screen.width*0f,Screen.height*0f,Screen.width*1,Screen.height*1),string.Empty);
		GUI.Box(new Rect(Screen.width*0f,Screen.height*0f,Screen.width*1,Screen.height*1),string.Empty);
		GUI.Box(new Rect(Screen.width*0f,Screen.height*0f,Screen.width*1,Screen.height*1),string.Empty);
		
		GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.2f,Screen.width*0.75f,Screen.height*0.65f),string.Empty, CongratulationsPopUp);
	
		
		// Sizes are screen fractions, so at 1920x1080 this button sits at about (422, 583) and
		// measures 154 by 130 pixels.
		if(GUI.Button(new Rect(Screen.width*0.22f,Screen.height*0.54f,Screen.width*0.08f,Screen.height*0.12f),string.Empty, YesButton))
		{
			
			print("the current car is in use");
			
		}
		
		if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.54f,Screen.width*0.08f,Screen.height*0.12f),string.Empty, NoButton))
		{
			
			print("go home and take rest");
			
		}
		
	}
}
