/*
 * Loops an object upward: it starts at y = 0.13, rises 0.025 per frame, and jumps back to 0.13
 * once it reaches 1.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class setaAnima : MonoBehaviour
{
    public setaAnima()
    {
    }

    public virtual void Start()
    {
        float b = 0.13f;
        Vector3 i = gameObject.transform.position;
        i.y = b;
        gameObject.transform.position = i;
    }

    public virtual void Update()
    {
        float b;
        Vector3 i;
        float k;
        Vector3 t;
        // (1 - 0.13) / 0.025 = 34.8, so each cycle takes about 35 frames, and its speed depends on
        // the frame rate.
        if (!(gameObject.transform.position.y >= 1))
        {
            b = gameObject.transform.position.y + 0.025f;
            i = gameObject.transform.position;
            i.y = b;
            gameObject.transform.position = i;
        }
        else
        {
            k = 0.13f;
            t = gameObject.transform.position;
            t.y = k;
            gameObject.transform.position = t;
        }
    }

    public virtual void Main()
    {
    }
}
