/*
 * Removes its own game object on any frame when a scene other than build index 44 is loaded, so
 * the object only survives in that scene.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ZZZacabar : MonoBehaviour
{
    public ZZZacabar()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Application.loadedLevel != 44) UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
