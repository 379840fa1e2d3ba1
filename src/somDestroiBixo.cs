/*
 * Plays its audio when something sets the static tocasom flag and Som is 1, then clears the flag.
 */
using UnityEngine;

public class somDestroiBixo : MonoBehaviour {
    public static bool tocasom;
    
	// Use this for initialization
	public void Start () {
	
	}
	
	public void FixedUpdate () {
        if (tocasom)
        {
            if (PlayerPrefs.GetInt("Som") == 1)   audio.Play();
            // Clearing the flag here keeps one request from replaying the sound on every step.
            tocasom = false;
        }
	}
}
