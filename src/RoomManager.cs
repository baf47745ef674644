/*
 * On enable, spawns GameVar.BOMUL_NUM jewels, one every 0.05 s after a 0.1 s delay, from prefabs
 * found by name in GameVar.bomul, each launched from tpPoint with a random force. On disable, it
 * destroys the spawned children, resets 2D gravity and stops spawning. The sell methods show a
 * message through MomentMessagePop with a sound.
 */
using UnityEngine;
using System.Collections.Generic;

public class RoomManager : MonoBehaviour {

    private bool START;

	public GameObject MomentMessagePop;
	public GameObject Discription;
	public GameObject tpPoint;
	private Vector3 v_tpPoint;
	
	private GameObject JewarlyPref;
	public Transform RoomSpawn;

	private int spawned;
    private int total;
	
	public List<GameObject> Jewarly = new List<GameObject> ();
	private Vector3[] coin_pos = new Vector3[] {new Vector3(2.0f, -1.0f, 0.0f), new Vector3(8.0f, -1.0f, 0.0f), new Vector3(5.0f, -1.0f, 0.0f),
		new Vector3(0.0f, -1.0f, 0.0f), new Vector3(-6.0f, -1.0f, 0.0f), new Vector3(-7.0f, -1.0f, 0.0f),
		new Vector3(-8.0f, -1.0f, 0.0f)};

	void Start () {

		v_tpPoint.x = tpPoint.transform.position.x;
		v_tpPoint.y = tpPoint.transform.position.y;
		// Only x and y are taken from tpPoint; z is fixed at -951.
		v_tpPoint.z = -951;
	}

	void OnEnable () {

        START = true;
        // Count is copied at enable, so changing BOMUL_NUM while active does not change how many
        // jewels spawn.
        total = GameVar.BOMUL_NUM;
        spawned = 0;

		if (GameVar.BOMUL_NUM > 0) 
		{
			Discription.SetActive (false);
		}

		// Guard keeps a second enable from scheduling a parallel repeat.
		if(!IsInvoking("ShootJewarly"))
			InvokeRepeating ("ShootJewarly", 0.1f, 0.05f);
	}
	
	void OnDisable () {

        START = false;
        Physics2D.gravity = new Vector2(0, -9.81f);

		foreach (Transform child in RoomSpawn) 
			Destroy(child.gameObject);

		CancelInvoke ("ShootJewarly");
	}

	/// <summary>
	/// Spawns one jewel per call until total jewels exist; later calls do nothing until OnDisable
	/// cancels the repeat.
	/// </summary>
	void ShootJewarly () {

		if (spawned < total) {
			
			JewarlyPref = Instantiate(GetGameObject(GameVar.bomul[spawned]), v_tpPoint, Quaternion.identity) as GameObject;
			JewarlyPref.transform.parent = RoomSpawn;
			// AddForce takes a Vector2, so z is dropped; for example, (8, -1, 0) times 1000 pushes
			// with (8000, -1000).
			JewarlyPref.rigidbody2D.AddForce(coin_pos[Random.Range(0, coin_pos.Length)] * 1000);

			spawned++;
		}
	}

	public GameObject GetGameObject(string s) {
		// Returns the first prefab whose name matches, or null if none matches; Instantiate then
		// fails on null.
		return 	Jewarly.Find(delegate(GameObject d) { return d.name == s; });
	}

	public void Sell () {

        AlertSuccess("산가격의 2배로 팔았습니다.");
	}

	public void wrong () {

        Alert("보석공장사장이 원하는건 그 보석이 아닙니다.");
	}

	public void AlreadySell () {

        Alert("한개씩만 팔 수 있습니다.");
	}

	public void CannotSell () {

        Alert("팔수 없습니다.");
	}

    private void Alert(string s)
    {
        // A message is dropped, sound included, while the popup is already showing.
        if (!MomentMessagePop.activeSelf)
        {
            SoundManager.GetInstance.PlaySound("not_money", false);

            MomentMessagePop.SetActive(true);

	        MomentMessagePop.SendMessage("SetText", s);
        }
    }

    private void AlertSuccess(string s)
    {
        if (!MomentMessagePop.activeSelf)
        {
            SoundManager.GetInstance.PlaySound("get", false);

            MomentMessagePop.SetActive(true);

            MomentMessagePop.SendMessage("SetText", s);
        }
    }
}
