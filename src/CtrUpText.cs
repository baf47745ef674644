/*
 * Floating TextMesh label that rises 300 units per second and destroys itself two seconds after
 * Awake.
 */
using UnityEngine;
using System.Collections;

public class CtrUpText : MonoBehaviour {

	private Transform t;
	private Vector3 temp;
	
	private TextMesh PointText;
	
	void Awake(){
		t = transform;
		PointText = t.GetComponent<TextMesh>();
		StartCoroutine (DTime());
	}
	
	void Update () {
		temp.y = t.position.y + 300 * Time.smoothDeltaTime;
		temp.x = t.position.x;
		temp.z = t.position.z;
		t.position = temp;
	}
	
	public void SetText(string a)
	{
		t.GetComponent<TextMesh>().text= a;

	}

	IEnumerator DTime(){
		
		yield return new WaitForSeconds(2f);
		
		Destroy(t.gameObject);
	}
}
