/*
 * Keeps the sound setting in the Som key: 1 plays the audio and hides the X marker, 2 stops it and
 * shows X, and 0 means unset.
 */
using System;
using UnityEngine;

[Serializable]
public class turnSoundONOff : MonoBehaviour
{
    public GameObject X;

    public void Start()
    {
        // An unset 0 is saved as 1; the next check then takes the else branch, so the X enabled
        // here is hidden again and the audio plays.
        if (PlayerPrefs.GetInt("Som") == 0)
        {
            PlayerPrefs.SetInt("Som", 1);
            X.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (PlayerPrefs.GetInt("Som") == 2)
        {
            X.GetComponent<SpriteRenderer>().enabled = true;
            this.audio.Stop();
        }
        else
        {
            X.GetComponent<SpriteRenderer>().enabled = false;
            this.audio.Play();
        }
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        if (PlayerPrefs.GetInt("Som") == 1)
        {
            PlayerPrefs.SetInt("Som", 2);
            X.GetComponent<SpriteRenderer>().enabled = true;
            this.audio.Stop();
        }
        else
        {
            PlayerPrefs.SetInt("Som", 1);
            X.GetComponent<SpriteRenderer>().enabled = false;
            this.audio.Play();
        }
    }

    public void Main()
    {
    }
}
