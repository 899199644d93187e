using UnityEngine;

/// <summary>
/// Has no behaviour. Attaching it has no runtime effect.
/// </summary>
public class checkingdata : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
