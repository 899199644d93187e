/*
 * Lets a player audition game sounds from a grid of digit buttons. Start builds a scene object
 * named Ref with an AudioSource and puts digit textures from Resources on the button styles. OnGUI
 * then draws a panel and eight buttons. Each click loads one clip from Resources/Sounds, assigns
 * it to that shared source and plays it. Because every button goes through the one source, a new
 * click replaces the clip that was playing.
 */
using UnityEngine;

public class Sound_SFX : MonoBehaviour {
	
	public GUIStyle OneButton;
	public GUIStyle TwoButton;
	public GUIStyle ThreeButton;
	public GUIStyle FourButton;
	public GUIStyle FiveButton;
	public GUIStyle SixButton;
	public GUIStyle SevenButton;
	public GUIStyle EightButton;
	public GUIStyle NineButton;
	public GUIStyle ZeroButton;
	
	/// <summary>
	/// Holds the only AudioSource used here; every button handler fetches it again with
	/// GetComponent.
	/// </summary>
	private GameObject GO;
	
	private AudioSource GameAudio;
	
	/// <summary>
	/// Public, but each click overwrites it with the clip loaded for that button.
	/// </summary>
	public AudioClip Audio_clip;
	
	private bool OneTime;
	
	public static int playsound;
	
	void Start () {
		
		OneTime = true;
		
		// Start runs before the first OnGUI call, so this object and its source exist before any
		// handler looks them up.
		GO = new GameObject();
		GO.name = "Ref";
		GO.AddComponent<AudioSource>();
		
		// The as cast leaves a style's background null when no Texture2D exists at that path.
		OneButton.normal.background = Resources.Load("GUI_Screens/1") as Texture2D;
		TwoButton.normal.background = Resources.Load("GUI_Screens/2") as Texture2D;
		ThreeButton.normal.background = Resources.Load("GUI_Screens/3") as Texture2D;
		FourButton.normal.background = Resources.Load("GUI_Screens/4") as Texture2D;
		FiveButton.normal.background = Resources.Load("GUI_Screens/5") as Texture2D;
		SixButton.normal.background = Resources.Load("GUI_Screens/6") as Texture2D;
		SevenButton.normal.background = Resources.Load("GUI_Screens/7") as Texture2D;
		EightButton.normal.background = Resources.Load("GUI_Screens/8") as Texture2D;
		NineButton.normal.background = Resources.Load("GUI_Screens/9") as Texture2D;
		ZeroButton.normal.background = Resources.Load("GUI_Screens/0") as Texture2D;
		
	}
	
	void Update () {
		
	}
	
	void OnGUI()
	{
		// The panel covers x from 19% to 71% of the screen width and the full height, behind the
		// buttons.
		GUI.Box(new Rect(Screen.width*0.19f,Screen.height*0f,Screen.width*0.52f,Screen.height*1),string.Empty);
		GUI.Box(new Rect(Screen.width*0.19f,Screen.height*0f,Screen.width*0.52f,Screen.height*1),string.Empty);
		GUI.Box(new Rect(Screen.width*0.19f,Screen.height*0f,Screen.width*0.52f,Screen.height*1),string.Empty);
		
		// Buttons sit on a grid with columns at 20%, 40% and 60% of width and rows at 20%, 40%,
		// 60% and 80% of height, each 10% by 10%; on 1280x720 this one is at (256, 144), 128 by 72
		// pixels.
		if (GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.2f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,OneButton))
		{
			
			// The direct cast gives null when nothing is found at the path and throws if the asset
			// there is not an AudioClip.
			Audio_clip = (AudioClip)Resources.Load("Sounds/01_Loading_MainMenu");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			// playOnAwake only governs starting when the source becomes active; the explicit Play
			// call is what starts this clip.
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
			
		}
		
		if (GUI.Button(new Rect(Screen.width*0.4f,Screen.height*0.2f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,TwoButton))
		{
			
			Audio_clip = (AudioClip)Resources.Load("Sounds/02_Button_PressSFX");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
			
		}
		
		if (GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.2f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,ThreeButton))
		{
			
			Audio_clip = (AudioClip)Resources.Load("Sounds/06_Crash_Sound");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
		}
		
		
		if (GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.4f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,FourButton))
		{
			
			Audio_clip = (AudioClip)Resources.Load("Sounds/03_Car_Engine_Sound");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
		}
		
		if (GUI.Button(new Rect(Screen.width*0.4f,Screen.height*0.4f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,FiveButton))
		{
			
			Audio_clip = (AudioClip)Resources.Load("Sounds/04_Cars_Passingby_Sound1");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
			
		}
		
		if (GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.4f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,SixButton))
		{
			Audio_clip = (AudioClip)Resources.Load("Sounds/04_Cars_Passingby_Sound2");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
			
		}
		
		
		if (GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.6f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,NineButton))
		{
			Audio_clip = (AudioClip)Resources.Load("Sounds/05_Drifting_Sound1");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
			
		}
		
		if (GUI.Button(new Rect(Screen.width*0.4f,Screen.height*0.8f, Screen.width*0.1f,Screen.height*0.1f),string.Empty,ZeroButton))
		{
			Audio_clip = (AudioClip)Resources.Load("Sounds/05_Drifting_Sound2");
			GO.GetComponent<AudioSource>().clip = Audio_clip;
			GO.GetComponent<AudioSource>().playOnAwake = false;
			GO.GetComponent<AudioSource>().Play();
			
		}
		
	}
	
}
