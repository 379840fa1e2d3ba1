/*
 * Opens a fixed external profile page through Application.OpenURL when the object is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class twitterButtom : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        Application.OpenURL("https://twitter.com/SampleStudio");
    }

    public void Main()
    {
    }
}
