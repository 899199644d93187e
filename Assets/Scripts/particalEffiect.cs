/*
 * Emits sparks from SparksForFastRace3D_L only while A is held, switching emission off on any
 * frame when A is up.
 */
using UnityEngine;

public class particalEffiect : MonoBehaviour {
	
	public GameObject SideParticleEmitter;
	public GameObject SideParticleEmitter1;
	
	void Start () 
	{
	   SideParticleEmitter = GameObject.Find("SparksForFastRace3D_L");
		
	}
	void Update () 
	{
	
		if(Input.GetKey(KeyCode.A))
		{
			SideParticleEmitter.GetComponent<ParticleSystem>().enableEmission= true;
		}
		else
		{
			SideParticleEmitter.GetComponent<ParticleSystem>().enableEmission= false;
		}
	
	}
}
