/*
 * Scales a bar's width to botaoAtirarAT.roleta and fixes its height at 1.6.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class roletaAT : MonoBehaviour
{
    public float scalainicial;

    public roletaAT()
    {
        scalainicial = 6f;
    }

    public virtual void Start()
    {
        float b = 1.6f;
        Vector3 i = gameObject.transform.localScale;
        i.y = b;
        gameObject.transform.localScale = i;
        // The width per unit becomes 6 / 100 = 0.06, so a roleta of 50 gives 3.0 and 100 gives the
        // full 6; no upper cap is applied here.
        scalainicial /= 100;
    }

    public virtual void Update()
    {
        int b;
        Vector3 i;
        float k;
        Vector3 t;
        if (botaoAtirarAT.roleta == 0)
        {
            b = 0;
            i = gameObject.transform.localScale;
            i.x = b;
            gameObject.transform.localScale = i;
        }
        else
        {
            k = botaoAtirarAT.roleta * scalainicial;
            t = gameObject.transform.localScale;
            t.x = k;
            gameObject.transform.localScale = t;
        }
    }

    public virtual void Main()
    {
    }
}
