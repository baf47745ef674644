/*
 * Exit panel that shows its Back object while open and hides it when closed. Each button plays the
 * click sound, then either closes the panel or opens a store page. Closing goes through OnDisable,
 * so Back is hidden however the panel is switched off.
 */
using UnityEngine;
public class CtrExit : MonoBehaviour {
	public GameObject Back;
	void OnEnable(){
		Back.SetActive (true);
	}
	void OnDisable(){
		// Back is checked because Unity compares a destroyed object equal to null, which can
		// happen during scene teardown.
		if (Back != null) {
				Back.SetActive (false);
		}
	}
	public void no()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		this.gameObject.SetActive (false);
	}

	public void link01()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=ExampleStudio");
	}
	public void link02()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game02");
	}
	public void link03()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game03");
	}
	public void link04()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game04");
	}
	public void link05()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game05");
	}
	public void link0101()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game05");
	}
}
