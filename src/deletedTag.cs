/*
 * Shows a deleted tag over a digimon once swapDigi marks it as not alive.
 */
using UnityEngine;

[System.Serializable]
public class deletedTag : MonoBehaviour{
	public bool digi1;
	public bool digi2;
	public bool digi3;

	public void Start ()
	{
		// Hidden at start, and nothing here hides it again after it appears.
		this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;

	}
	
	public void FixedUpdate ()
	{
		// Each tag follows only the digimon its own flag names.
		if(swapDigi.digi1vivo==false&&digi1) this.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		if(swapDigi.digi2vivo==false&&digi2) this.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		if(swapDigi.digi3vivo==false&&digi3) this.gameObject.GetComponent<SpriteRenderer> ().enabled = true;

	}
}
