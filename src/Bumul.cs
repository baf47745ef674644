/*
 * Handles a tap on a treasure object: when selling is open and this object's name matches the
 * expected treasure, it sells once, credits money and removes the item from the shared treasure
 * list; otherwise it reports the reason through the room manager.
 */
using UnityEngine;
public class Bumul : MonoBehaviour
{
    RoomManager aRoomManager;
	public string name;
    public int sort;
    // Use this for initialization
    void Start()
    {
        aRoomManager = GameObject.FindGameObjectWithTag("roommanager").GetComponent<RoomManager>();
    }

    public void touch()
    {
        if (GameVar.SANGIN_COUNTER == true)
        {
            if (name.Equals(GameVar.BOMUL_NAME))
            {
                if (GameVar.BOMUL_SELL == false)
                {
                    aRoomManager.Sell();
                    // Credits twice the price at index sort; a price of 50 adds 100.
                    GameVar.Money += GameVar.price01[sort] * 2L;
                    for (int i = 0; i < GameVar.BOMUL_NUM; i++)
                    {
                        // The clone suffix is stripped so the spawned object's name matches its
                        // stored list entry.
                        if (GameVar.bomul[i].Equals(gameObject.name.Replace("(Clone)", string.Empty)))
                        {
                            // Shifts later entries left to close the gap; the last old slot stays
                            // but falls outside the reduced count.
                            for (int p = i + 1; p < GameVar.BOMUL_NUM; p++)
                                GameVar.bomul[p - 1] = GameVar.bomul[p];

                            GameVar.BOMUL_NUM--;
                            GameVar.BOMUL_SELL = true;
                            Destroy(this.gameObject);
                            break;
                        }
                    }

                }
                else
                {
                    aRoomManager.AlreadySell();
                }

            }
            else
            {
                aRoomManager.wrong();
            }
        }            
        else
        {
			aRoomManager.CannotSell();
        }
    }
}
