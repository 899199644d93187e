/*
 * Handles the player car's crash with enemy cars and the switch to the game-over screen that
 * follows. A trigger contact with an object tagged "Enmy_Car1" spawns an explosion, plays the
 * crash sound on the "EventBG" audio source, starts a delayed interstitial ad and raises the
 * shared static timessStart flag. Update then counts time from that flag. Half a second after the
 * crash it switches off the player's collider, sets the static GameOver flag that Congrats_PopUp
 * reads, and springs the game-over panel into view.
 */
using UnityEngine;
using System.Collections;

public class ColliWithEnemy : MonoBehaviour {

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
    public GameObject eventscore;
    public float PodiumAngle;
    public float ftimer;
	public bool StartfTimer;
	public bool StartbTimer;
    GameObject[] carz;
    bool onetime;
	
    bool OneTimAdd;
    int i;
    int SelectedCar;
    int SelctdCarNumb;

    public static bool crash;
    public static bool stop;
    public static bool timessStart;
    public static int decision;
    public float timess;
    public GameObject exp_enemy;
    public GameObject inst;
    public static bool GameOver;
    // Use this for initialization

    void Start()
    {
        eventscore = GameObject.Find("EventBG");
        GameOver = false;
    }

    void Update()
    {
        // Time builds up only while timessStart is set, and stops once timess reaches 1.1. At 60
        // frames per second that takes about 66 frames.
        if (timessStart && timess < 1.1f)
        {
            timess += Time.deltaTime;
        }
        // timess never drops back after passing 0.5, so this block runs again on every later
        // frame. Each time it repeats the name lookups, disables the collider, sets GameOver and
        // re-springs GameOverPanel to the origin with strength 20.
        if (timess > 0.5f)
        {
            GameObject.Find("player_car/Car1/Cube").collider.enabled = false;
            GameOver = true;
            SpringPanel.Begin(GameObject.Find("GameOverPanel"), new Vector3(0, 0, 0), 20);
        }
    }
    /// <summary>
    /// WaitForSeconds uses scaled game time. The ad therefore appears WaitTim seconds of game time
    /// after the crash.
    /// </summary>
    IEnumerator WaitForAdd(float WaitTim)
    {
        yield return new WaitForSeconds(WaitTim);
        HZInterstitialAd.show("");
    }
    void OnTriggerEnter(Collider other)
    {

        // Each new entry by a matching object repeats all of the steps below, even when
        // timessStart is already set. That means another explosion, a restarted crash clip and
        // another delayed ad.
        if (other.gameObject.tag == "Enmy_Car1")
        {
            inst = (GameObject)Instantiate(exp_enemy, transform.position, transform.rotation);
            Destroy(inst, 2.0f);
            timessStart = true;
            // This moves the car back along its own local axis by one frame's worth of travel at 1
            // unit per second.
            transform.Translate(Vector3.back * Time.deltaTime);
            // The crash clip is loaded from a Resources folder and replaces whatever clip EventBG
            // was playing.
            eventscore.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sounds/06_Crash_Sound");
            eventscore.GetComponent<AudioSource>().Play();
            GameObject.Find("EventBG").GetComponent<AudioSource>().loop = false;
            StartCoroutine(WaitForAdd(1.0f));
        }

    }
}
