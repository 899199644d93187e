/*
 * Draws seven image-only buttons on every OnGUI pass. Each button's position and size are
 * percentages of the current screen, set per button in the Inspector through the numbered X/Y
 * fields. The return value of each GUI.Button is not read, so pressing a button starts no action
 * here.
 */
using UnityEngine;

public class GameOverScreens : MonoBehaviour {
	
	public Texture2D HomeBtn,fShareBtn,ReplayBtn,ScoreBtn,DistanceBtn,SpeedBtn,LeaderBoardBtn;
	/// <summary>
	/// Each number is a percentage of the screen. Width 800 and Xpos_1 = 25 give 800 * (0.01 * 25)
	/// = 200 px from the left edge; the size fields scale the same way.
	/// </summary>
	public float Xpos_1,Xpos_2,Xpos_3,Xpos_4,Xpos_5,Xpos_6,Xpos_7;
	public float Ypos_1,Ypos_2,Ypos_3,Ypos_4,Ypos_5,Ypos_6,Ypos_7;
	public float Xsize_1,Xsize_2,Xsize_3,Xsize_4,Xsize_5,Xsize_6,Xsize_7;
	public float Ysize_1,Ysize_2,Ysize_3,Ysize_4,Ysize_5,Ysize_6,Ysize_7;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
	
		// GUIStyle.none draws only the texture, with no default button frame or padding.
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_1), Screen.height * (0.01f *Ypos_1), Screen.width*(0.01f *Xsize_1), Screen.height*(0.01f *Ysize_1)),HomeBtn,GUIStyle.none);
		
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_2), Screen.height * (0.01f *Ypos_2), Screen.width*(0.01f *Xsize_2), Screen.height*(0.01f *Ysize_2)),fShareBtn,GUIStyle.none);
		
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_3), Screen.height * (0.01f *Ypos_3), Screen.width*(0.01f *Xsize_3), Screen.height*(0.01f *Ysize_3)),ReplayBtn,GUIStyle.none);
		
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_4), Screen.height * (0.01f *Ypos_4), Screen.width*(0.01f *Xsize_4), Screen.height*(0.01f *Ysize_4)),ScoreBtn,GUIStyle.none);
		
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_5), Screen.height * (0.01f *Ypos_5), Screen.width*(0.01f *Xsize_5), Screen.height*(0.01f *Ysize_5)),DistanceBtn,GUIStyle.none);
		
		// Slot 6 draws LeaderBoardBtn and slot 7 draws SpeedBtn, so the numbered fields do not
		// follow the order the textures are declared in.
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_6), Screen.height * (0.01f *Ypos_6), Screen.width*(0.01f *Xsize_6), Screen.height*(0.01f *Ysize_6)),LeaderBoardBtn,GUIStyle.none);
		
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_7), Screen.height * (0.01f *Ypos_7), Screen.width*(0.01f *Xsize_7), Screen.height*(0.01f *Ysize_7)),SpeedBtn,GUIStyle.none);
	}
}
