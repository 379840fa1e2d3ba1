/*
 * In scene 36 it plays its audio at start when Som is 1 and keeps mainB.bossSom true. In any other
 * scene it sets the flag false once at start.
 */
using UnityEngine;

public class ultimaBattleSound : MonoBehaviour {

	// Use this for initialization
	public void Start () {
        if (Application.loadedLevel == 36)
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
	/// This method only ever sets the flag true, so outside scene 36 the value written at start can
	/// be changed by other objects.
	/// </summary>
	public void FixedUpdate () {
        if (Application.loadedLevel == 36 )
        {
            mainB.bossSom = true;
        }
	}
}
