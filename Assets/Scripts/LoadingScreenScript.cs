using UnityEngine;

/// <summary>
/// The LoadingScreen scene's script: it opens the race scene, the one that TimeController's ReStart
/// reloads.
/// </summary>
public class LoadingScreenScript : MonoBehaviour
{
	void Start ()
	{
		Application.LoadLevel ("One_Way_Crack8");
	}
}
