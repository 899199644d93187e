/*
 * Runs a car selection screen. Awake stores 1 as the "SelectdCar" PlayerPrefs entry. Start finds
 * the three car objects. Each frame, Update enables the renderers of the car at index SelectedCar,
 * hides the other two, and records the 1-based number in SelctdCarNumb. OnGUI draws stat labels
 * and bars. Its Next and Previous buttons move SelectedCar within 0..2 and store the new 1-based
 * number in PlayerPrefs. Its Select button loads LoadingScreen. OnGUI reads SelctdCarNumb as set
 * by the last Update, so the value it stores depends on Update having run after the previous
 * change.
 */
using UnityEngine;

public class podiumrotate : MonoBehaviour {
	public GUIStyle NextBtn, PreviousBtn,SelectBtn, Text_Score,speedload,accload,controlload,speedempty,accempty,controlempty,podium,leftarrow,rightarrow ;
	public  float PodiumAngle, ftimer;
	public bool StartfTimer, StartbTimer;
	/// <summary>
	/// Filled in Start with Car1, Car2 and Car3, found by name. If one is missing, Update throws on
	/// the null element.
	/// </summary>
	GameObject[] carz;
	bool onetime;
	/// <summary>
	/// Loop counter kept as a field and reused by Update.
	/// </summary>
	int i;
	int SelectedCar= 0;
	int SelctdCarNumb = 0;
	
	
	void Awake(){
		// Stores car 1 as the default, so a player who presses Select without changing cars still
		// has a value saved.
		PlayerPrefs.SetInt("SelectdCar",1);
		}
	// Use this for initialization
	void Start () {
		onetime=true;
		carz = new GameObject[3];
		carz[0] = GameObject.Find("Car1");
		carz[1] = GameObject.Find("Car2");		
		carz[2] = GameObject.Find("Car3");	
		// Assigns onNormal, the background for the style's on state; the normal-state background
		// is left as set in the Inspector.
		NextBtn.onNormal.background = Resources.Load("GUI_Screens_New/next")as Texture2D;
		PreviousBtn.onNormal.background = Resources.Load("GUI_Screens_New/forward")as Texture2D;
		
		}
	
	// Update is called once per frame
	void Update () {
		// SelctdCarNumb is assigned inside the renderer loop, so it is only updated if the
		// selected car has at least one Renderer.
		for ( i = 0; i < 3; i++){
			if(i == SelectedCar){
				foreach (Renderer R in carz[i].GetComponentsInChildren<Renderer>())
				{
					R.enabled = true;
					SelctdCarNumb= i+1;
					}
				}
			else {
				foreach (Renderer R in carz[i].GetComponentsInChildren<Renderer>())
				{
					R.enabled = false;
					}
			}
			}
		
		
		onetime = false;
		
		
		
  }
	 
void OnGUI() {
	
		GUI.Label(new Rect(Screen.width * 0.24f,Screen.height * 0.800f,Screen.width * 0.1f,Screen.height * 0.6f), "   Top speed", Text_Score);
		GUI.Label(new Rect(Screen.width * 0.24f, Screen.height * 0.860f,Screen.width * 0.1f, Screen.height * 0.6f), "Acceleration", Text_Score);
		GUI.Label(new Rect(Screen.width * 0.24f, Screen.height * 0.920f, Screen.width * 0.1f, Screen.height * 0.6f), "      Control", Text_Score);
		
		
		GUI.Box(new Rect((Screen.width) * 0.13f, (Screen.height) * 0.082f, (Screen.width) * 0.2f, (Screen.height) * 0.8f),
				string.Empty, leftarrow);
		GUI.Box(new Rect((Screen.width) * 0.67f, (Screen.height) * 0.082f, (Screen.width) * 0.2f, (Screen.height) * 0.8f),
				string.Empty, rightarrow);
		
		// The fill bars are drawn before the empty frames below, so the frames are drawn on top of
		// them.
		GUI.Box(new Rect((Screen.width) * 0.385f, (Screen.height) * 0.880f, (Screen.width) * 0.1f, (Screen.height) * 0.0205f)
				, string.Empty, speedload);
		
		GUI.Box(new Rect((Screen.width) * 0.385f, (Screen.height) * 0.820f, (Screen.width) * 0.1f, (Screen.height) * 0.0205f)
				, string.Empty, accload);
		
		GUI.Box(new Rect((Screen.width) * 0.385f, (Screen.height) * 0.940f, (Screen.width) * 0.1f, (Screen.height) * 0.0205f)
				, string.Empty, controlload);
		
		
		GUI.Box(new Rect((Screen.width) * 0.38f, (Screen.height) * 0.800f, (Screen.width) * 0.15f, (Screen.height) * 0.06f)
				, string.Empty, speedempty);
		
		GUI.Box(new Rect((Screen.width) * 0.38f, (Screen.height) * 0.920f, (Screen.width) * 0.15f, (Screen.height) * 0.06f)
				, string.Empty, accempty);
		
		GUI.Box(new Rect((Screen.width) * 0.38f, (Screen.height) * 0.860f, (Screen.width) * 0.15f, (Screen.height) * 0.06f)
				, string.Empty, controlempty);
		
		
		if (GUI.Button(new Rect((Screen.width) * 0.2f, (Screen.height) * 0.340f, (Screen.width) * 0.1f, (Screen.height) * 0.3f),
				string.Empty, NextBtn)) {
			// This keeps SelectedCar at 2 or below. Example: with SelectedCar 0, Update has set
			// SelctdCarNumb to 1; Next makes SelectedCar 1 and stores 1 + 1 = 2, the new car's
			// number.
			if(SelectedCar< 2){
				SelectedCar = SelectedCar+ 1;
					StartfTimer = true;
				print(SelctdCarNumb +1);
				PlayerPrefs.SetInt("SelectdCar",SelctdCarNumb +1);
				
				}
			
			}
	
	
	 	if (GUI.Button(new Rect((Screen.width) * 0.7f, (Screen.height) * 0.340f, (Screen.width) * 0.1f, (Screen.height) * 0.3f),
			string.Empty, PreviousBtn)) {
				// This keeps SelectedCar at 0 or above. Example: with SelectedCar 1, SelctdCarNumb
				// is 2; Previous makes SelectedCar 0 and stores 2 - 1 = 1.
				if (SelectedCar > 0) {
				SelectedCar = SelectedCar - 1;
				StartbTimer = true;
				print(SelctdCarNumb -1);
			PlayerPrefs.SetInt("SelectdCar",SelctdCarNumb -1);
				}
			}
		
		if (GUI.Button(new Rect((Screen.width) * 0.85f, (Screen.height) * 0.86f, (Screen.width) * 0.1f, (Screen.height) * 0.14f),
			string.Empty, SelectBtn)) {
			// Loads the next scene; the choice reaches it only through the "SelectdCar"
			// PlayerPrefs entry.
			Application.LoadLevel("LoadingScreen");
		}

		
	}	
	
}
