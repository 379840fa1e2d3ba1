/*
 * Copies the "digicoin" PlayerPrefs value into the sibling numeroAutomatico each physics step,
 * which redraws the digits only when the value has changed.
 */
using System;
using UnityEngine;
[Serializable]
public class numeroAutomDigiCoin : UnityEngine.MonoBehaviour
{
    public numeroAutomDigiCoin()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void FixedUpdate()
    {
        ((numeroAutomatico)this.gameObject.GetComponent(typeof(numeroAutomatico))).numero = UnityEngine.PlayerPrefs.GetInt("digicoin");
    }
    public virtual void Main()
    {
    }
}
