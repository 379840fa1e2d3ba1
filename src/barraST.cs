/*
 * Sizes a horizontal bar from mainST.pontosST: zero points gives zero width, 500 or more gives the
 * full width of 6.44, and anything between scales linearly.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class barraST : MonoBehaviour
{
    public float scalainicial;

    public barraST()
    {
        scalainicial = 6.44f;
    }

    public virtual void Start()
    {
        float b = 1.6f;
        Vector3 i = gameObject.transform.localScale;
        i.y = b;
        gameObject.transform.localScale = i;
        // After this line the field holds the width per point, 6.44 / 500 = 0.01288; it must run
        // only once, because a second division would shrink the bar.
        scalainicial /= 500;
    }

    public virtual void Update()
    {
        int b;
        Vector3 i;
        float k;
        Vector3 t;
        float x;
        Vector3 y;
        if (mainST.pontosST == 0)
        {
            b = 0;
            i = gameObject.transform.localScale;
            i.x = b;
            gameObject.transform.localScale = i;
        }
        else if (mainST.pontosST >= 500)
        {
            k = 6.44f;
            t = gameObject.transform.localScale;
            t.x = k;
            gameObject.transform.localScale = t;
        }
        else
        {
            // E.g. 250 points gives 250 * 0.01288 = 3.22, half of the full width.
            x = mainST.pontosST * scalainicial;
            y = gameObject.transform.localScale;
            y.x = x;
            gameObject.transform.localScale = y;
        }
    }

    public virtual void Main()
    {
    }
}
