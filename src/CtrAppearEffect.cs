/*
 * Fades a white UI image from transparent to opaque: after a 0.1 second delay at start, and again
 * after each disable, lightness is -1, so LateUpdate raises alpha by 2 per second until it is
 * full.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class CtrAppearEffect : MonoBehaviour
{
    Image imag;
    float alpha;
    Color color = new Color(1, 1, 1, 0);
    int lightness;
    int e_index = 1;

    void Start()
    {
        imag = transform.GetComponent<Image>();
        StartCoroutine(Delay(0.1f));
    }
    void OnDisable()
    {
        alpha = 0.0f;
        color.a = alpha;
        imag.color = color;
        lightness = -1;
    }

    void LateUpdate()
    {
        if (lightness == -1)
        {
            alpha += 2 * Time.deltaTime;
            if (alpha >= 1.0f)
            {
                alpha = 1.0f;
                color.a = alpha;
                imag.color = color;
                // Setting 1 ends the fade, which takes about half a second at this rate.
                lightness = 1;
            }
            else
            {
                color.a = alpha;
                imag.color = color;
            }
        }
     }

    IEnumerator Delay(float d)
    {
        yield return new WaitForSeconds(d);
        lightness = -1;
    }
}
