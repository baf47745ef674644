/*
 * Floating text label that shows a given string, rises at 300 units per second each frame, and
 * destroys its own object 0.8 seconds after waking.
 */
using UnityEngine;
public class AttackPointText : MonoBehaviour
{
    Transform t;
    tk2dTextMesh aTxtMoneyPoint;
    float p;
    private void Awake()
    {
        t = transform;
        aTxtMoneyPoint = gameObject.GetComponent<tk2dTextMesh>();
        Destroy(transform.gameObject, 0.8f);
    }
    void Start()
    {
    }
    void Update()
    {
        t.Translate(Vector3.up * 300f * Time.deltaTime * 1f);
    }
    public void SetBonusPower(string p)
    {
        aTxtMoneyPoint.text = p;
    }
}
