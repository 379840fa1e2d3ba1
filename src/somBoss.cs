/*
 * In scene indices 10, 18, 25, 30 and 35 it marks a boss scene by keeping mainB.bossSom true, and
 * it sets the flag false in any other scene. At start in those scenes it also plays its audio
 * once, if the Som preference is 1.
 */
using UnityEngine;

public class somBoss : MonoBehaviour {

	// Use this for initialization
	public void Start () {
        if (Application.loadedLevel == 10 || Application.loadedLevel == 18 || Application.loadedLevel == 25 || Application.loadedLevel == 30 || Application.loadedLevel == 35)
        {
            if (PlayerPrefs.GetInt("Som") == 1)   audio.Play();
            mainB.bossSom = true;
        }
        else
        {
            mainB.bossSom = false;
        }
	}
	
	/// <summary>
	/// Writes the flag again on every physics step, so it holds for as long as this object exists.
	/// </summary>
	public void FixedUpdate () {
        if (Application.loadedLevel == 10 || Application.loadedLevel == 18 || Application.loadedLevel == 25 || Application.loadedLevel == 30 || Application.loadedLevel == 35)
        {
            mainB.bossSom = true;
        }
        else
        {
            mainB.bossSom = false;
        }
	}
}
