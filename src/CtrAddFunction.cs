/*
 * Shows or hides its own game object by toggling its active state.
 */
using UnityEngine;
public class CtrAddFunction : MonoBehaviour
{
    public void Hide()
    {
        gameObject.SetActive(false);
    }
    public void Show()
    {
        gameObject.SetActive(true);
    }
}
