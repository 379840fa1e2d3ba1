/*
 * On click, sets the nomeDestrava key to 1, passes -quant for digicoin to main.adicaoInt, and
 * destroys itself so this runs once per instance.
 */
using System;
using UnityEngine;

[Serializable]
public class unlockDigicoin : MonoBehaviour
{
    public string nomeDestrava;

    public int quant;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        PlayerPrefs.SetInt(nomeDestrava, 1);
        main.adicaoInt("digicoin", -quant);
        UnityEngine.Object.Destroy(gameObject);
    }

    public void Main()
    {
    }
}
