using UnityEngine;

/// <summary>
/// Has no behaviour. Attaching it changes nothing at runtime.
/// </summary>
public class TargetDestroy : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
