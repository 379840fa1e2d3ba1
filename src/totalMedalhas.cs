/*
 * Shows the saved medal total once at start. It writes PlayerPrefs "totalMedalhas" into the
 * sibling numeroAutomatico; a missing key reads as 0.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class totalMedalhas : MonoBehaviour
{
    public int aux;

    public virtual void Start()
    {
        this.aux = PlayerPrefs.GetInt("totalMedalhas");
        ((numeroAutomatico)((Component)this).gameObject.GetComponent(typeof(numeroAutomatico))).numero = this.aux;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
