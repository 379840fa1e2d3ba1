/*
 * Empty component: Start, Update and Main have no body, so attaching it changes nothing at
 * runtime.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class resultadoStatus : MonoBehaviour
{
    public resultadoStatus()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
