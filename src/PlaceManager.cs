/*
 * Activates Basement, Room or Beach for GameVar.PLACE 0, 1 or 2; any other value hides all three.
 */
using UnityEngine;

public class PlaceManager : MonoBehaviour
{
	public GameObject Basement;
	public GameObject Room;
	public GameObject Beach;

    void Start()
    {
        SetPlace();
    }

    public void SetPlace()
    {
        Basement.SetActive(GameVar.PLACE == 0);
        Room.SetActive(GameVar.PLACE == 1);
        Beach.SetActive(GameVar.PLACE == 2);
    }
}
