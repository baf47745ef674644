/*
 * Two-tab switcher: each button shows one scroll and hides the other, and SetButtonColor tints the
 * button of whichever scroll is active.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrWastObj : MonoBehaviour {

	public GameObject GroundScroll;
	public GameObject JewarlyScroll;
	
	public Image button01_sprite;
	public Image button02_sprite;
	
	Color none_clicked_color = new Color(255f, 255f, 255f, 255f);
	Color clicked_color = new Color(0, 258f, 128f, 255f);
	
	
	void OnEnable () {
		SetButtonColor();
	}
	
	public void btn01(){
		SoundManager.GetInstance.PlaySound("button");
		GroundScroll.SetActive(true);
		JewarlyScroll.SetActive(false);
		SetButtonColor();
	}
	
	public void btn02(){
		SoundManager.GetInstance.PlaySound("button");
		GroundScroll.SetActive(false);
		JewarlyScroll.SetActive(true);
		SetButtonColor();
	}
	
	/// <summary>
	/// Decides by GroundScroll alone, so when both scrolls are hidden the second button still gets
	/// the clicked color.
	/// </summary>
	void SetButtonColor()
	{
		if(GroundScroll.activeSelf)
		{
			button01_sprite.color = clicked_color;
			button02_sprite.color = none_clicked_color;
		}
		else
		{
			button01_sprite.color = none_clicked_color;
			button02_sprite.color = clicked_color;
		}
	}
}
