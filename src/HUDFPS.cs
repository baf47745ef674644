using UnityEngine;

public class HUDFPS : MonoBehaviour
{
	public float updateInterval = 0.5f;
	private float accum = 0; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval

	private string tframe;


	private float minframe = 60;
    public GUIStyle style;
    
	void Start()
	{
		timeleft = updateInterval;
	}
	
	void Update()
	{

		timeleft -= Time.deltaTime;
		// Adds this frame's FPS scaled by timeScale; the interval average is accum/frames, e.g. 30
		// frames summing 1800 give 60 FPS.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
			// display two fractional digits (f2 format)
			float fps = accum/frames;

            // Because minframe starts at 60, the shown minimum never exceeds 60.
            minframe = Mathf.Min(minframe, fps);

			tframe = string.Format("{0:F2} FPS", fps);	

			if(fps < 30){
            style.normal.textColor = Color.red;
            }
            else if(fps < 50){
            style.normal.textColor = Color.yellow;    
            }
            else{
            style.normal.textColor = Color.blue;    
            }            
			
			timeleft = updateInterval;
			accum = 0.0F;
			frames = 0;
		}

	}

    void OnGUI() {
        GUI.Label(new Rect(10f, Screen.height - 50, 300f, 80f), tframe + " min(" + string.Format("{0:F2} FPS", minframe) + ")", style);
    }
}
