using System;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Bar whose width follows botaoAtirarAT.roleta.
/// </summary>
[Serializable]
public class roletaAT : MonoBehaviour
{
    public float scalainicial;

    public roletaAT()
    {
        // The Inspector value overrides this constructor default.
        scalainicial = 6f;
    }

    public virtual void Start()
    {
        float b = 1.6f;
        Vector3 i = gameObject.transform.localScale;
        float k;
        i.y = k = b;
        Vector3 t;
        gameObject.transform.localScale = t = i;
        // Divided once here, so the per-unit width is 6 / 100 = 0.06. A roleta of 50 gives width
        // 3.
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
            float x;
            i.x = x = b;
            Vector3 y;
            gameObject.transform.localScale = y = i;
        }
        else
        {
            k = botaoAtirarAT.roleta * scalainicial;
            t = gameObject.transform.localScale;
            float z;
            t.x = z = k;
            Vector3 @as;
            gameObject.transform.localScale = @as = t;
        }
    }

    public virtual void Main()
    {
    }
}
