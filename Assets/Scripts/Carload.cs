using UnityEngine;

public class Carload : MonoBehaviour
{

	/// <summary>
	/// Static and shared by every instance; this class never assigns it.
	/// </summary>
	public static GameObject PlayerCar;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
