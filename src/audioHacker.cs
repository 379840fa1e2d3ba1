/*
 * Plays the attached AudioSource once when the object starts, but only if the saved "Som"
 * preference is 1.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class audioHacker : MonoBehaviour
{
    public bool tatocando;

    public audioHacker()
    {
    }

    public virtual void Start()
    {
        // GetInt returns 0 for a missing key, so the sound stays off until the preference has been
        // saved as 1.
        if (PlayerPrefs.GetInt("Som") == 1) audio.Play();
    }

    public virtual void FixedUpdate()
    {
    }

    public virtual void Main()
    {
    }
}
