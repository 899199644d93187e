// Stand-in for NGUI's SpringPanel, not NGUI's code: written from what CarSelectionScreenScript and
// ColliWithEnemy call.
using UnityEngine;

/// <summary>
/// Springs its object's local position toward a target, faster at a higher strength, and stops there.
/// </summary>
public class SpringPanel : MonoBehaviour
{
	public Vector3 target;
	public float strength;

	/// <summary>
	/// Puts a SpringPanel on go, or reuses the one there, and starts it toward the position.
	/// </summary>
	public static SpringPanel Begin (GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel> () ?? go.AddComponent<SpringPanel> ();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	void Update ()
	{
		Vector3 gap = target - transform.localPosition;
		if (gap.sqrMagnitude < 0.0001f) {
			transform.localPosition = target;
			enabled = false;
		} else
			transform.localPosition += gap * (1 - (float)System.Math.Exp (-strength * Time.deltaTime));
	}
}
