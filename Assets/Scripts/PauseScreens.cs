/*
 * Draws three image-only buttons (pause, home, restart) every OnGUI pass. Placement follows the
 * same percentage scheme as the game-over screen, with numbered Inspector fields. Button results
 * are not read.
 */
using UnityEngine;

public class PauseScreens : MonoBehaviour {
		
	public Texture2D PauseBtn, HomeBtn, RestartBtn;
	
	/// <summary>
	/// Percent of screen size: Xpos_2 = 50 places button 2 at half the screen width.
	/// </summary>
	public float Xpos_1, Xpos_2, Xpos_3;
	public float Ypos_1, Ypos_2, Ypos_3;
	public float Xsize_1, Xsize_2, Xsize_3;
	public float Ysize_1, Ysize_2, Ysize_3;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		
		GUI.Button(new Rect(Screen.width * (0.01f *Xpos_1), Screen.height * (0.01f *Ypos_1), Screen.width * (0.01f *Xsize_1), Screen.height * (0.01f *Ysize_1)),PauseBtn,GUIStyle.none);
		
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_2), Screen.height * (0.01f *Ypos_2), Screen.width * (0.01f *Xsize_2), Screen.height * (0.01f *Ysize_2)),HomeBtn,GUIStyle.none);
		
		GUI.Button (new Rect(Screen.width * (0.01f *Xpos_3), Screen.height * (0.01f *Ypos_3), Screen.width * (0.01f *Xsize_3), Screen.height * (0.01f *Ysize_3)),RestartBtn,GUIStyle.none);
	}
}
