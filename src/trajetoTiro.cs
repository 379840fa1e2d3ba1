/*
 * Moves its object right by 0.25 units every frame, so its speed depends on the frame rate;
 * nothing in this component stops or removes it.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class trajetoTiro : MonoBehaviour
{
    public trajetoTiro()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        float b = gameObject.transform.position.x + 0.25f;
        Vector3 i = gameObject.transform.position;
        i.x = b;
        gameObject.transform.position = i;
    }

    public virtual void Main()
    {
    }
}
