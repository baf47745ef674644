/*
 * At start, moves the object outward by half the width that a 640-high view has beyond 960.
 */
using UnityEngine;

public class StartPos : MonoBehaviour {

	private Transform aTr;
	private Vector3 aPos;
	public bool aLeft = true;

	// Use this for initialization
	void Start () {

		float realscreenH = Screen.height;
		float realscreenW = Screen.width;

		float acalScreenWd = 640*(realscreenW/realscreenH);
		
		Debug.Log("acalScreenWd : "+acalScreenWd);
		
		// For example, 1920×1080 gives 1137.8 − 960 = 177.8, so x shifts by 88.9; narrower screens
		// give a negative value and move it inward.
		acalScreenWd -= 960;
		
		Debug.Log("acalScreenWd : "+acalScreenWd);
		
		aTr = gameObject.transform;
		
		aPos = aTr.localPosition;
		
		if(aLeft)
		{
			aPos.x -= acalScreenWd/2;
			aTr.localPosition = aPos;
		}
		else
		{
			aPos.x += acalScreenWd/2;
			aTr.localPosition = aPos;
		}
		
	}

}
