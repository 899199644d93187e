/*
 * Cycles the renderer's texture through frames at framesPerSecond, wrapping back to the first
 * frame.
 */
using UnityEngine;

public class textermoveup : MonoBehaviour {
	public Texture2D[] frames;
	public float framesPerSecond = 10.0f;

	void Update() {
    int index = (int)(Time.time * framesPerSecond);
    index = index % frames.Length;
    renderer.material.mainTexture = frames[index];
	}
}
