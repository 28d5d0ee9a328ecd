using UnityEngine;

/// <summary>
/// Holds inspector values for scale and timing phases; Update does nothing with them.
/// </summary>
public class scaleThisTimed : MonoBehaviour {

	public float scale;
	public float delayBeforeBegin;
	public float scaleUpTime;
	public float remainScaled;
	public float scaleDownTime;

	// Update is called once per frame
	void  Update (){}
}
