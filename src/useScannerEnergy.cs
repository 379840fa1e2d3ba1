/*
 * On click, passes -1 for itemScannerEnergy to main.adicaoInt, writes 100 straight to the
 * scanEnergy key, spawns the notice and destroys pai.
 */
using System;
using UnityEngine;

[Serializable]
public class useScannerEnergy : MonoBehaviour
{
    public GameObject avisoQueUpou;

    public GameObject pai;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        main.adicaoInt("itemScannerEnergy", -1);
        PlayerPrefs.SetInt("scanEnergy", 100);
        UnityEngine.Object.Instantiate(avisoQueUpou);
        UnityEngine.Object.Destroy(pai);
    }

    public void Main()
    {
    }
}
