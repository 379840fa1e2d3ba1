/*
 * Clickable object that opens a fixed app store page through the platform's URL handler when the
 * player clicks its collider.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class abrirSite : MonoBehaviour
{
    public abrirSite()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.BralenexGames.DigipetX");
    }

    public virtual void Main()
    {
    }
}
