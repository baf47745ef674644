/*
 * Shared yes/no confirmation popup for the seven scroll panels it references. A caller sets the
 * host name with SetHost and the question with SetText, then activates the popup. yes and no play
 * a click and forward to the matching panel's yes or no method, and the popup then hides along
 * with its backdrop.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrSelectPop : MonoBehaviour {

	public CtrTopScroll aCtrTopScroll;
	public CtrHairScroll aCtrHairScroll;
	public CtrBottomScroll aCtrBottomScroll;
	public CtrSocksScroll aCtrSocksScroll;
	public CtrShoesScroll aCtrShoesScroll;
	public CtrBikiniScroll aCtrBikiniScroll;
	public CtrFaceScroll aCtrFaceScroll;
	public GameObject Back;
	public Text txt;


	private string host = string.Empty;

	// Use this for initialization
	void Start () {
	
	}

	void OnEnable()
	{
		Back.SetActive(true);
	}
	
	void OnDisable()
	{
		Back.SetActive(false);
	}

	/// <summary>
	/// The name must equal one of the class names compared in yes and no. It stays set from one
	/// showing to the next.
	/// </summary>
	public void SetHost(string s)
	{
		host = s;
	}

	public void SetText(string s)
	{
		txt.text = s;
	}

	public void yes()
	{
		SoundManager.GetInstance.PlaySound("button", false);

		// A host that matches none of these forwards nothing, but the popup still closes below.
		if(host.Equals("CtrTopScroll"))
		{
			aCtrTopScroll.yes();
		}
		else if(host.Equals("CtrHairScroll"))
		{
			aCtrHairScroll.yes();
		}
		else if(host.Equals("CtrBottomScroll"))
		{
			aCtrBottomScroll.yes();
		}
		else if(host.Equals("CtrSocksScroll"))
		{
			aCtrSocksScroll.yes();
		}
		else if(host.Equals("CtrShoesScroll"))
		{
			aCtrShoesScroll.yes();
		}
		else if(host.Equals("CtrBikiniScroll"))
		{
			aCtrBikiniScroll.yes();
		}
		else if(host.Equals("CtrFaceScroll"))
		{
			aCtrFaceScroll.yes();
		}

		gameObject.SetActive(false);
	}

	public void no()
	{
		SoundManager.GetInstance.PlaySound("button", false);

		if(host.Equals("CtrTopScroll"))
		{
			aCtrTopScroll.no();
		}
		else if(host.Equals("CtrHairScroll"))
		{
			aCtrHairScroll.no();
		}
		else if(host.Equals("CtrBottomScroll"))
		{
			aCtrBottomScroll.no();
		}
		else if(host.Equals("CtrSocksScroll"))
		{
			aCtrSocksScroll.no();
		}
		else if(host.Equals("CtrShoesScroll"))
		{
			aCtrShoesScroll.no();
		}
		else if(host.Equals("CtrBikiniScroll"))
		{
			aCtrBikiniScroll.no();
		}
		else if(host.Equals("CtrFaceScroll"))
		{
			aCtrFaceScroll.no();
		}


		gameObject.SetActive(false);
	}
	

}
