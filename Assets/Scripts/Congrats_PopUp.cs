/*
 * Decides at game over whether the run's score unlocks the next car, then slides a congratulation
 * pop-up across the screen. It reads the static gamescore from RayCastDestroy and GameOver from
 * ColliWithEnemy. The unlocked level is stored under the "CarStatus" PlayerPrefs key, so a car is
 * only unlocked once across sessions.
 */
using UnityEngine;

public class Congrats_PopUp : MonoBehaviour
{
    public GUIStyle YesButton;
    public GUIStyle NoButton;
    public GUIStyle CongratulationsPopUp;
    public static bool isCongrats = false;
    public static bool isCongratsInner;
    public static bool isPopUp;
    int firstcarunlockstatus;
    int secondcarunlockstatus;
    int xincre;
    public static int current_car;
    public GameObject CongratsPopUp;
    // Use this for initialization
    void Start()
    {

        PlayerPrefs.GetInt("carunlockstatus1");
        PlayerPrefs.GetInt("carunlockstatus2");
        isCongrats = false;

    }
    void Update()
    {
        // Keys 0 and 1 write gamescore_Temp, while the unlock checks below read gamescore.
        if (Input.GetKeyDown(KeyCode.Alpha0))
        {
            RayCastDestroy.gamescore_Temp = 25000;
        }
        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            RayCastDestroy.gamescore_Temp = 50001;
        }
        // Both bounds are exclusive, so scores of exactly 25000, 50000 and 50001 unlock nothing.
        // For example, a score of 30000 with a saved CarStatus of 1 stores 2 at game over.
        if (RayCastDestroy.gamescore > 25000 && RayCastDestroy.gamescore < 50000)
        {
            if (PlayerPrefs.GetInt("CarStatus") < 2)
            {
                if (ColliWithEnemy.GameOver)
                {
                    PlayerPrefs.SetInt("CarStatus", 2);
                    isCongrats = true;
                }
            }
        }
        // The "< 3" guard also lets a player whose saved status is 0 or 1 jump straight to 3.
        if (RayCastDestroy.gamescore > 50001)
        {
            if (PlayerPrefs.GetInt("CarStatus") < 3)
            {
                if (ColliWithEnemy.GameOver)
                {
                    PlayerPrefs.SetInt("CarStatus", 3);
                    isCongrats = true;
                }
            }
        }
        if (Input.GetKey(KeyCode.R))
        {
            // This runs on every frame R is held. Afterwards GetInt("CarStatus") returns its
            // default of 0, so the unlocks can trigger again.
            PlayerPrefs.DeleteAll();
        }
    }

	void OnGUI () {
        if (isCongrats)
        {
            // -Vector3.left equals Vector3.right, so the pop-up slides along its local +x axis at
            // 0.5 units per second for each OnGUI call. OnGUI can run several times per frame, so
            // the actual speed depends on the number of GUI events.
            CongratsPopUp.transform.Translate(-Vector3.left * Time.deltaTime * .5f);
        }
	}
}
