/*
 * On click, stores the current scene index under antesScanScene and then loads scene 69.
 */
using System;
using UnityEngine;

[Serializable]
public class trocaParaRecargaScan : MonoBehaviour
{
    public int a;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        a = Application.loadedLevel;
        PlayerPrefs.SetInt("antesScanScene", a);
        Application.LoadLevel(69);
    }

    public void Main()
    {
    }
}
