/*
 * Starts the attached music once in scene 14 while main.volume is true, and stops it in scene 44.
 * The tatocando flag records that playback has already started, so Play isn't restarted on every
 * physics step.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class audioSHOP : MonoBehaviour
{
    public bool tatocando;

    public audioSHOP()
    {
    }

    public virtual void Start()
    {
        tatocando = false;
    }

    public virtual void FixedUpdate()
    {
        if (Application.loadedLevel == 14 && main.volume && !tatocando)
        {
            audio.Play();
            tatocando = true;
        }
        else if (Application.loadedLevel == 44)
        {
            audio.Stop();
            tatocando = false;
        }
    }

    public virtual void Main()
    {
    }
}
