/*
 * Runs the main menu. Start loads the button textures from Resources into Inspector-exposed
 * GUIStyles. Update raises exitpop while Escape is held. OnGUI draws the Play, leaderboard and
 * music buttons, and, once exitpop is set, a full-screen overlay with an exit popup. The popup's
 * Yes button quits the application and its No button reloads MenuScreen.
 */
using UnityEngine;

public class MenuScreens : MonoBehaviour {

	public GUIStyle PlayBtn, LeaderBoardBtn, MusicBtn,YesBtn, PopUp, NoBtn;
	/// <summary>
	/// Only Update sets this to true; nothing sets it back to false, so it returns to false only
	/// through the scene reload done by the No button.
	/// </summary>
	bool exitpop;
	// Use this for initialization
	void Start () {
	// Paths are relative to a Resources folder. The `as` cast yields null if the asset is missing
	// or is not a Texture2D.
	PlayBtn.normal.background = Resources.Load("GUI_Screens/Play_Button") as Texture2D;
	MusicBtn.normal.background = Resources.Load("GUI_Screens/Music_Button") as Texture2D;
	LeaderBoardBtn.normal.background = Resources.Load("GUI_Screens/LeaderBoard_Button") as Texture2D;
	YesBtn.normal.background = Resources.Load("GUI_Screens/Yes_Button") as Texture2D;
	NoBtn.normal.background = Resources.Load("GUI_Screens/No_Button") as Texture2D;
	PopUp.normal.background = Resources.Load("GUI_Screens/Exit_PopUp") as Texture2D;
	
	}
	
	// Update is called once per frame
	void Update () {
	if (Input.GetKey (KeyCode.Escape)) {
			
			exitpop = true ;
		
	}
	}
		
	void OnGUI(){
		
		// GUI.Button is evaluated before `!exitpop`, so the Play button is still drawn under the
		// popup, but a click on it loads nothing while the popup is open.
		if(GUI.Button (new Rect ((Screen.width) * 0.63f , Screen.height * 0.233f, Screen.width * 0.315f, Screen.height * 0.28f), string.Empty, PlayBtn) && !exitpop){
			Application.LoadLevel("CarSelectionScreen");
		}
		
		
		if(GUI.Button(new Rect((Screen.width) * 0.686f , Screen.height * 0.528f, Screen.width * 0.255f, Screen.height * 0.24f),
			string.Empty, LeaderBoardBtn)){
			
		}
		
		
		
		if(GUI.Button (new Rect((Screen.width) * 0.758f , Screen.height*0.752f, Screen.width * 0.183f, Screen.height * 0.2f ), 
			string.Empty, MusicBtn)){
			
		}
		
		// Three identical full-screen boxes are stacked under the popup panel, covering the menu
		// buttons drawn earlier in this pass.
		if (exitpop == true) {
				GUI.Box(new Rect ((Screen.width) * 0.0f , Screen.height * 0.0f, Screen.width * 1, Screen.height * 1), string.Empty);
			GUI.Box(new Rect ((Screen.width) * 0.0f , Screen.height * 0.0f, Screen.width * 1, Screen.height * 1), string.Empty);
			GUI.Box(new Rect ((Screen.width) * 0.0f , Screen.height * 0.0f, Screen.width * 1, Screen.height * 1), string.Empty);
			GUI.Box(new Rect ((Screen.width) * 0.3f , Screen.height * 0.25f, Screen.width * 0.4f, Screen.height * 0.6f),string.Empty,PopUp);
				
				// Application.Quit has no effect when running inside the Unity editor.
				if(GUI.Button (new Rect((Screen.width) * 0.4f , Screen.height*0.57f, Screen.width * 0.07f, Screen.height * 0.15f ), 
					string.Empty, YesBtn)){
				Application.Quit();
			}
			if(GUI.Button (new Rect((Screen.width) * 0.53f , Screen.height*0.57f, Screen.width * 0.08f, Screen.height * 0.15f ), 
					string.Empty, NoBtn)){
				// Reloading the scene creates a new instance of this component, which starts with
				// exitpop false and closes the popup.
				Application.LoadLevel("MenuScreen");
			
					}
				
			}
				
			}
	}
