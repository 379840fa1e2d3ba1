/*
 * Calls main.addLevelNovo once, when the object starts; it has no other behavior.
 */
using System;
using UnityEngine;

[Serializable]
public class ultimoLevel : MonoBehaviour
{
    public void Start()
    {
        main.addLevelNovo();
    }

    public void Update()
    {
    }

    public void Main()
    {
    }
}
