/*
 * Plays its audio once for each raise of the static tocasom flag when Som is 1, and resets the
 * flag afterwards.
 */
using UnityEngine;

public class somPegaMoedas : MonoBehaviour {

    public static bool tocasom;
	// Use this for initialization
	public void Start () {
	
	}
	
	public void FixedUpdate () {
        if (tocasom)
        {
            if (PlayerPrefs.GetInt("Som") == 1)   audio.Play();
            tocasom = false;
        }
	}
}
