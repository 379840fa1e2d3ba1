/*
 * Once bebe is destroyed, so that the reference compares null, each physics step sets mainB.HP to
 * 0, destroys help and sets mainB.fimfase.
 */
using System;
using UnityEngine;

[Serializable]
public class verificaMorteDoBebe : MonoBehaviour
{
    public GameObject bebe;

    public GameObject help;

    public void Start()
    {
    }

    public void FixedUpdate()
    {
        if (bebe == null)
        {
            mainB.HP = 0;
            UnityEngine.Object.Destroy(help);
            mainB.fimfase = true;
        }
    }

    public void Main()
    {
    }
}
