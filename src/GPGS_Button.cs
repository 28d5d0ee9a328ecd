/*
 * Creates the gpgs prefab when a single touch ends over this GUITexture. The texture shows at 0.06
 * by 0.04 scale while the left mouse button is held over it, and at zero scale otherwise.
 */
using UnityEngine;

public class GPGS_Button : MonoBehaviour 
{

    public GameObject gpgs;

	void Update () 
	{
        Touch touch;

        // Only exactly one touch counts: with two or more fingers down, no prefab is created.
        if (Input.touchCount == 1)
        {
            touch = Input.touches[0];
            if (touch.phase == TouchPhase.Ended && guiTexture.HitTest(touch.position))
            {                
                Instantiate(gpgs);            
            }
        }
		
		if (Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition))
		{		
			Vector3 scale;
			scale = transform.localScale; scale.x = 0.06f; transform.localScale = scale;
			scale = transform.localScale; scale.y = 0.04f; transform.localScale = scale;
		}
        else
        {
            Vector3 scale;
            scale = transform.localScale; scale.x = 0; transform.localScale = scale;
            scale = transform.localScale; scale.y = 0; transform.localScale = scale;
        }
	}	
}
