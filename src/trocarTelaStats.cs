/*
 * Start disables the stats camera, and each click then flips both cameras so the stats view and
 * camera1 swap, based on whether the stats camera is currently on.
 */
using System;
using UnityEngine;

[Serializable]
public class trocarTelaStats : MonoBehaviour
{
    public GameObject camera1;

    public GameObject cameraStats;

    public void Start()
    {
        cameraStats.GetComponent<Camera>().enabled = false;
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        if (!cameraStats.GetComponent<Camera>().enabled)
        {
            cameraStats.GetComponent<Camera>().enabled = true;
            camera1.GetComponent<Camera>().enabled = false;
        }
        else
        {
            cameraStats.GetComponent<Camera>().enabled = false;
            camera1.GetComponent<Camera>().enabled = true;
        }
    }

    public void Main()
    {
    }
}
