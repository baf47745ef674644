/*
 * Eases a tk2d camera's zoom factor between a minimum and a maximum over one second, with boolmax
 * choosing the direction each frame; the event handlers flip the direction and widen the range.
 */
using UnityEngine;

public class CtrlCamZoomMove : MonoBehaviour 
{
	public tk2dCamera aTk2dZoomCam;
  	private float timePassed;
	private float currentvalue = 1.0f;
	private float valueMin = 0.8f;
	private float valueMax = 1.0f;
	private float accelerateTime = 1.0f;
	public bool boolmax = true;
	
	private GameManager aGameManager;
	
	
	void Start()
	{	
		aGameManager = GameObject.FindGameObjectWithTag("gamemanager").GetComponent<GameManager>();
	}
	
	void Update ()
	{

		if(boolmax)
			GrowZoom();
		else
			ShrinkZoom();

	}

	private void GrowZoom()
	{
		if(currentvalue >= valueMax)
		{
			// Resetting here makes the next ramp in either direction start from zero.
			timePassed = 0;
			return;
		}
		timePassed += Time.deltaTime;
		
		// The ratio climbs from 0 and Lerp clamps it at 1; with the default 0.8 to 1.0 range, zoom
		// is 0.9 after half a second.
		currentvalue = Mathf.Lerp(valueMin, valueMax, timePassed / accelerateTime );
		
		aTk2dZoomCam.ZoomFactor = currentvalue;

	}
	
	private void ShrinkZoom()
	{

		if(currentvalue <= valueMin)
		{
			timePassed = 0;
			return;
		}
		timePassed += Time.deltaTime;
		
		currentvalue = Mathf.Lerp(valueMax, valueMin, timePassed / accelerateTime );
		aTk2dZoomCam.ZoomFactor = currentvalue;

	}
	
	private void OnGonGetSpicyFruitEvent()
	{
		// Lowers the floor so the shrink ends at 0.7 instead of 0.8.
		valueMin = 0.7f;
		boolmax = false;
	}
	
	private void OnGonStopFiringEvent()
	{
		boolmax = true;
	}

	private void OnShowZoomInEvent()
	{	
		valueMax = 1.4f; 
		boolmax = true;
	}	
}
