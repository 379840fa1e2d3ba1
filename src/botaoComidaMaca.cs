/*
 * Empty component: Start, Update and Main have no body, so attaching it changes nothing at
 * runtime.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class botaoComidaMaca : MonoBehaviour
{
    public botaoComidaMaca()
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
