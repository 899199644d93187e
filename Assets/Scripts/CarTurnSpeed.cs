using UnityEngine;

/// <summary>
/// Holds no logic; Start and Update have empty bodies.
/// </summary>
public class CarTurnSpeed : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
