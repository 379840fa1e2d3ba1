/*
 * Dodge control for the stamina training. While the mouse is held on this collider, the creature
 * rises 0.12 per physics step up to 3.3 above its starting height and mainST.pontosST drains. On
 * release, it sinks back to that starting height.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class esquivaST : MonoBehaviour
{
    public GameObject digimon;

    public float Y;

    public bool esquivando;

    public float velocidade;

    public float gastoEsquiva;

    public bool cansado;

    public esquivaST()
    {
    }

    public virtual void Start()
    {
        esquivando = false;
        // The baseline height is captured once here; both the rise limit and the fall stop are
        // measured from it.
        Y = digimon.transform.position.y;
    }

    public virtual void FixedUpdate()
    {
        float b;
        Vector3 i;
        float k;
        Vector3 t;
        if (esquivando)
        {
            // 3.3 / 0.12 = 27.5, so the climb takes about 28 steps, and the last step may pass the
            // limit slightly.
            if (!(digimon.transform.position.y >= Y + 3.3f))
            {
                b = digimon.transform.position.y + 0.12f;
                i = digimon.transform.position;
                i.y = b;
                digimon.transform.position = i;
            }

            // The cast truncates the float result, so each step while dodging removes one whole
            // point; e.g. 500 becomes 499.
            if (mainST.pontosST > 0) mainST.pontosST = (int)(mainST.pontosST - 0.00005f);
        }

        if (!esquivando) if (!(digimon.transform.position.y <= Y))
        {
            k = digimon.transform.position.y - 0.12f;
            t = digimon.transform.position;
            t.y = k;
            digimon.transform.position = t;
        }
    }

    public virtual void OnMouseDown()
    {
        esquivando = true;
    }

    public virtual void OnMouseUp()
    {
        esquivando = false;
    }

    public virtual void Main()
    {
    }
}
