/*
 * Switches between two cameras. Start disables camera2, and a click disables camera1 and enables
 * camera2; this class has no path back.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class teladeCompraArena : MonoBehaviour
{
    public GameObject camera1;
    public GameObject camera2;

    public virtual void Start()
    {
        ((Behaviour)(Camera)this.camera2.GetComponent(typeof(Camera))).enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        ((Behaviour)(Camera)this.camera1.GetComponent(typeof(Camera))).enabled = false;
        ((Behaviour)(Camera)this.camera2.GetComponent(typeof(Camera))).enabled = true;
    }

    public virtual void Main()
    {
    }
}
