/*
 * Forwards a click to the mainTheme component on main, calling mudaDireita when direita is set and
 * mudaEsquerda otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class trocaTemas : MonoBehaviour
{
    public bool direita;

    public GameObject main;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        if (direita)
            main.gameObject.GetComponent<mainTheme>().mudaDireita();
        else
            main.gameObject.GetComponent<mainTheme>().mudaEsquerda();
    }

    public void Main()
    {
    }
}
