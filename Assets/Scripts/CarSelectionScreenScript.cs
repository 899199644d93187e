/*
 * Runs the car selection screen with the legacy OnGUI system. Start loads the button textures and
 * finds the three display cars. Update works out from PlayerPrefs whether the shown car is locked,
 * and shows only that car's renderers. OnGUI draws the arrows, the mute button, the lock and
 * unlock-score overlays, and the select, confirm and play buttons. The chosen car number is saved
 * in PlayerPrefs for the gameplay scene. Escape sets ExitButtPresd, which hides most of the GUI
 * while the exit panel is shown.
 */
using UnityEngine;

public class CarSelectionScreenScript : MonoBehaviour
{
	public GUIStyle NextButton;
	public GUIStyle PreviousButton;
	public GUIStyle SelectButton;
	public GUIStyle Text_Score;
	public GUIStyle speedload;	
	public GUIStyle accload;
	public GUIStyle controlload;
	public GUIStyle speedempty;	
	public GUIStyle accempty;
	public GUIStyle controlempty;
	public GUIStyle podium;
	public GUIStyle leftarrow;
	public GUIStyle rightarrow;
	public GUIStyle Gamefont;
	public GUIStyle CtrlText;
	public GUIStyle AccText;
	public GUIStyle ScoreText;
	public GUIStyle PlayButton;
	public GUIStyle LeaderBoardButton;
	public GUIStyle MusicButton;
	public GUIStyle MuteButton;
	public GUIStyle LockedLine;
	public GUIStyle UnlockRoll;
	public GUIStyle SelectedConfirm;
	public GUIStyle UnlockRoll2;
	public GUIStyle firstselect;
	public GameObject AllCars;
	GameObject ButtonEvent;
	public Texture2D VolTexture;
	public Texture2D MutTexture;
	public float PodiumAngle = 0f;
	public float ftimer = 0f;
	public bool StartfTimer = false;
	public bool StartbTimer = false;
	GameObject[] carz;
	bool onetime;
	bool LockedLineDisp;
	bool MusicButtDisp;
	bool carconfirmdisp;
	bool UnlckTxtDisp;
	bool SelButDisp;
	bool VolButtPrss;
	/// <summary>
	/// This is the index of the car on display, kept between 0 and 2 by the arrow buttons.
	/// </summary>
	public static int SelectedCar = 0;
	/// <summary>
	/// Car number 1 to 3, equal to SelectedCar plus 1, as set in the last Update.
	/// </summary>
	int SelctdCarNumb;
	int AudioEnable;
	int count;
	int condition;
	
	public static int i = 0;
	
	
	void Awake ()
	{
		// Each time this scene loads, both the chosen car and the shown car go back to car 1.
		PlayerPrefs.SetInt ("SelectdCar", 1);
		PlayerPrefs.SetInt ("SelectdCar_Current", 1);
		
		
	}
	
	void Start ()
	{
		SelButDisp = true;
		// VolButtPrss starts true, so the Toggle call below mutes. That restores a mute saved in
		// an earlier session.
		VolButtPrss = true;
		ButtonEvent = GameObject.Find ("Events");
		Gamefont.font = (Font)Resources.Load ("GUI_Screens/ERASMD");
		Gamefont.fontSize = 15;
		Gamefont.fontStyle = FontStyle.BoldAndItalic;
		Gamefont.normal.textColor = Color.white;
		
		
		
		
		
		NextButton.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Next_Button");	
		SelectedConfirm.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Selected_Confirm");	
		firstselect.normal.background = (Texture2D)Resources.Load ("GUI_Screens/FirstSelect");	
		PreviousButton.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Previous_Button");	
		SelectButton.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Select_Button");	
		PlayButton.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Play_Button");	
		MusicButton.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Un_Mute_Button");	
		MuteButton.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Mute_Button");	
		LeaderBoardButton.normal.background = (Texture2D)Resources.Load ("GUI_Screens/LeaderBoard_Button");	
		LockedLine.normal.background = (Texture2D)Resources.Load ("GUI_Screens/Lock_Lines3");
		UnlockRoll.normal.background = (Texture2D)Resources.Load ("GUI_Screens/25000");
		UnlockRoll2.normal.background = (Texture2D)Resources.Load ("GUI_Screens/50000");
		GameObject.Find ("CarSelectionBG").guiTexture.texture = (Texture2D)Resources.Load ("GUI_Screens/CarSelection_BG");	
		GameObject.Find ("NEonBack").guiTexture.texture = (Texture2D)Resources.Load ("GUI_Screens/Neon_Back");
		YesBtn.normal.background=(Texture2D)Resources.Load ("GUI_Screens/Yes_Button");
		NoBtn.normal.background=(Texture2D)Resources.Load ("GUI_Screens/No_Button");
		PopUp.normal.background=(Texture2D)Resources.Load ("GUI_Screens/Exit_PopUp");
		onetime = true;
		
		ButtonEvent.GetComponent<AudioSource> ().clip = (AudioClip)Resources.Load ("Sounds/02_Button_PressSFX");

		carz = new GameObject[3];
		carz [0] = GameObject.Find ("Car1");
		carz [1] = GameObject.Find ("Car2");
		carz [2] = GameObject.Find ("Car3");

		
		if (PlayerPrefs.GetInt ("AudioStatus") == 1)
		{
			Toggle ();
			
		}
		
		LockedLineDisp = true;
		
	}
	public void ExitPanelScrollToCenter()
	{
		
		// Hands ExitPanel and the target position (2, 0, 0) to SpringPanel.Begin.
		// ExitPanelScrollToBak sends it back to x -1265.947.
		SpringPanel.Begin(GameObject.Find("ExitPanel"), new Vector3(2f, 0, 0), 20f);
	}
	public void Exit()
	{
		Application.Quit ();
		print ("Quick");
	}
	public void ExitPanelScrollToBak()
	{
		SpringPanel.Begin (GameObject.Find ("ExitPanel"), new Vector3 (-1265.947f, 0, 0), 20f);
		ExitButtPresd = false;
	}
	void Update()
	{
		
		// Holding R deletes every PlayerPrefs key, including the audio and car unlock state.
		if (Input.GetKey (KeyCode.R))
			PlayerPrefs.DeleteAll ();
		if (Input.GetKey (KeyCode.Escape))
		{
			ExitButtPresd=true;
			ExitPanelScrollToCenter();

		}
		// This reads LockedLineDisp before it is worked out again below, so it uses the previous
		// frame's value. The unlock-score roll shows only for cars 2 and 3 while they are locked.
		if (PlayerPrefs.GetInt ("SelectdCar_Current") == 2 && LockedLineDisp == true)
			UnlckTxtDisp = true;
		else if (PlayerPrefs.GetInt ("SelectdCar_Current") == 3 && LockedLineDisp == true)
			UnlckTxtDisp = true;
		else
			UnlckTxtDisp = false;
		
		condition=count % 2;
		
		// Car 1 is always unlocked. A CarStatus of 3 unlocks every car, and a CarStatus of 2
		// unlocks car 2 only.
		if (PlayerPrefs.GetInt ("CarStatus") == 2 && PlayerPrefs.GetInt ("SelectdCar_Current") == 2)
			LockedLineDisp = false;
		
		else if (PlayerPrefs.GetInt ("CarStatus") == 3)
			LockedLineDisp = false;
		
		else if (PlayerPrefs.GetInt ("SelectdCar_Current") == 1)
			LockedLineDisp = false;
		
		else
			LockedLineDisp = true;
		
		
		// Only the car at SelectedCar has its renderers switched on. SelctdCarNumb is set inside
		// the renderer loop, so a car with no renderers would leave it unchanged.
		for (i = 0; i < 3; i++) 
		{
			
			if (i == SelectedCar)
			{
				Renderer[] allChildren = carz [i].GetComponentsInChildren<Renderer>();
				foreach (Renderer child in allChildren) 
				{
					child.enabled = true;
					SelctdCarNumb = i+1;
					
				}
			}
			
			else
			{
				Renderer[] allChildren = carz [i].GetComponentsInChildren<Renderer>();
				foreach (Renderer child in allChildren) 
				{
					child.enabled = false;
				}
			}
		}
		
		onetime = false;
	}
	/// <summary>
	/// Flips the mute state. The first call mutes and saves AudioStatus 1, which CarMovement reads
	/// in play; the next unmutes and saves 0.
	/// </summary>
	public void Toggle ()
	{
		if (!VolButtPrss) 
		{
			VolButtPrss = true;
			MusicButton.normal.background =VolTexture;
			
			GetComponent<AudioSource> ().mute = false;
			PlayerPrefs.SetInt ("AudioStatus", 0);
		}
		else
		{
			VolButtPrss = false;
			MusicButton.normal.background =MutTexture ;
			GetComponent<AudioSource> ().mute =true;
			
			PlayerPrefs.SetInt ("AudioStatus", 1);
		}
		
	}
	
	
	bool exitpop;
	bool ExitButtPresd;
	public GUIStyle YesBtn;
	public GUIStyle PopUp;
	public GUIStyle NoBtn;
	
	
	
	
	void OnGUI ()
	{
		// While ExitButtPresd is true, every control that checks it is hidden. The arrow graphics
		// are still drawn.
		GUI.depth = 1;
		if (UnlckTxtDisp && !ExitButtPresd) 
		{
			// Car 2 shows the 25000 roll, and car 3 the 50000 roll.
			if (PlayerPrefs.GetInt ("SelectdCar_Current") == 2)
				GUI.Box (new Rect (Screen.width * 0.27f, Screen.height * 0.20f, Screen.width * 0.46f, Screen.height * 0.14f), string.Empty, UnlockRoll);
			
			else
				GUI.Box (new Rect (Screen.width * 0.27f, Screen.height * 0.20f, Screen.width * 0.46f, Screen.height * 0.14f), string.Empty, UnlockRoll2);		
			
		}
		
		if (LockedLineDisp && !ExitButtPresd) 
		{
			GUI.Box (new Rect (Screen.width * 0.45f, Screen.height * 0.48f, Screen.width * 0.1f, Screen.height * 0.20f), string.Empty, LockedLine);
			
		}			
		if(!ExitButtPresd)
		if (GUI.Button (new Rect (Screen.width * 0.055f, Screen.height * 0.83f, Screen.width * 0.1f, Screen.height * 0.16f), string.Empty, MusicButton)) 
		{
			Toggle ();
		}
		
		
		
		GUI.Box (new Rect (Screen.width * 0.075f, Screen.height * 0.002f, Screen.width * 0.2f, Screen.height * 1f), string.Empty, leftarrow);
		GUI.Box (new Rect (Screen.width * 0.725f, Screen.height * 0.002f, Screen.width * 0.2f, Screen.height * 1f), string.Empty, rightarrow);
		
		
		
		if(!ExitButtPresd)
		if (SelectedCar < 2) 
		{
			// Pressing Next moves on one car and clears any confirmation. SelctdCarNumb is still
			// the old number, so adding 1 gives the new car. For example, going from index 0
			// (number 1) to index 1 saves SelectdCar_Current as 2.
			if (GUI.Button (new Rect (Screen.width * 0.792f, Screen.height * 0.36f, Screen.width * 0.08f, Screen.height * 0.3f), string.Empty, NextButton)) 
			{
				ButtonEvent.GetComponent<AudioSource> ().Play ();
				SelectedCar++;
				
				StartfTimer = true;
				carconfirmdisp = false;
				SelButDisp = true;
				PlayerPrefs.SetInt ("SelectdCar_Current", (SelctdCarNumb + 1));
				
			}
		}
		
		
		
		if(!ExitButtPresd)
		if (SelectedCar > 0) 
		{
			// Works like Next in reverse. From index 2 (number 3), it saves SelectdCar_Current as
			// 2.
			if (GUI.Button (new Rect (Screen.width * 0.135f, Screen.height * 0.36f, Screen.width * 0.08f, Screen.height * 0.3f), string.Empty, PreviousButton)) 
			{
				ButtonEvent.GetComponent<AudioSource> ().Play ();
				SelectedCar--;				
				StartbTimer = true;
				carconfirmdisp = false;
				SelButDisp = true;
				PlayerPrefs.SetInt ("SelectdCar_Current", (SelctdCarNumb - 1));
				
			}
		}
		
		
		
		// The play button that loads the game shows only after the unlocked car has been confirmed
		// with the select button.
		if (carconfirmdisp && !LockedLineDisp && !ExitButtPresd) 
		{
			GUI.Box (new Rect (Screen.width * 0.32f, Screen.height * 0.64f, Screen.width * 0.3f, Screen.height * 0.16f), string.Empty, SelectedConfirm);
			if (GUI.Button (new Rect (Screen.width * 0.7f, Screen.height * 0.83f, Screen.width * 0.25f, Screen.height * 0.16f), string.Empty, PlayButton)) 
			{
				Application.LoadLevel ("LoadingScreen");
			}
		}
		
		
		
		if (!LockedLineDisp && !ExitButtPresd) 
		{
			// While the shown car is unlocked, its number is saved on every GUI pass, so
			// CarMovement loads the last unlocked car shown.
			PlayerPrefs.SetInt ("SelectdCar", SelctdCarNumb);
			
			if (SelButDisp) 
			{
				GUI.Box (new Rect (Screen.width * 0.39f, Screen.height * 0.84f, Screen.width * 0.22f, Screen.height * 0.14f), string.Empty, SelectButton);
				// Before a car is confirmed, Play only plays the click sound. The firstselect box
				// is drawn only in the GUI pass that handles the click.
				if (GUI.Button (new Rect (Screen.width * 0.7f, Screen.height * 0.83f, Screen.width * 0.25f, Screen.height * 0.16f), string.Empty, PlayButton)) 
				{
					GUI.Box (new Rect (Screen.width * 0.39f, Screen.height * 0.40f, Screen.width * 0.22f, Screen.height * 0.14f), string.Empty, firstselect);
					ButtonEvent.GetComponent<AudioSource> ().Play ();
				}
			}
			// This invisible button covers the same rectangle as the SelectButton box, which makes
			// that box clickable. The click shows the confirmation and hides the select box.
			if (GUI.Button (new Rect (Screen.width * 0.39f, Screen.height * 0.84f, Screen.width * 0.22f, Screen.height * 0.14f), string.Empty,GUIStyle.none)) 
			{
				ButtonEvent.GetComponent<AudioSource> ().Play ();
				carconfirmdisp = true;
				SelButDisp = false;
			}
		}
		
		if (exitpop) 
		{
			
			// The same full-screen box is drawn three times to darken the screen behind the popup.
			GUI.Box (new Rect (Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 1f), string.Empty);
			GUI.Box (new Rect (Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 1f), string.Empty);
			GUI.Box (new Rect (Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 1f), string.Empty);
			GUI.Box (new Rect (Screen.width * 0.3f, Screen.height * 0.25f, Screen.width * 0.4f, Screen.height * 0.6f), string.Empty, PopUp);
			
			if (GUI.Button (new Rect (Screen.width * 0.53f, Screen.height * 0.57f, Screen.width * 0.07f, Screen.height * 0.15f), string.Empty, YesBtn)) 
			{
				
				Application.Quit ();
			}
			if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.57f, Screen.width * 0.08f, Screen.height * 0.15f), string.Empty, NoBtn)) {
				
				exitpop = false;
				
			}
			
		}
	}
}
