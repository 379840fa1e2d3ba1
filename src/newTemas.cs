/*
 * A one-time notice. Start removes the object once "javiuAvisoTemas" is 1. A click sets that flag
 * and then loads scene index 97.
 */
using System;
using UnityEngine;
[Serializable]
public class newTemas : UnityEngine.MonoBehaviour
{
    public newTemas()
    {
    }
    public virtual void Start()
    {
        if (UnityEngine.PlayerPrefs.GetInt("javiuAvisoTemas") == 1) UnityEngine.Object.Destroy(this.gameObject);
    }
    public virtual void Update()
    {
    }
    public virtual void OnMouseDown()
    {
        UnityEngine.PlayerPrefs.SetInt("javiuAvisoTemas", 1);
        Application.LoadLevel(97);
    }
    public virtual void Main()
    {
    }
}
