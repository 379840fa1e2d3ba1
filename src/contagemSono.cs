/*
 * Drives one digit of a sleep countdown from the faltaSono value of Habitat0, Habitat1 or
 * Habitat2. Seconds take the remainder after dividing by 60 and minutes take the quotient: 61
 * shows minutes 1 and seconds 1. A zero or negative countdown moves the digit to y 100, and a
 * running one puts it back at the position saved in Start.
 */
using UnityEngine;

[System.Serializable]
public class contagemSono : MonoBehaviour{
	public bool hab0;
	public bool hab1;
	public bool hab2;
	public bool segundo;
	public bool minuto;
	public GameObject habitat;
	public Vector3 pos;
	
	
	public void Start ()
	{
		// The position when the scene starts is saved as the place the digit returns to.
		pos = this.gameObject.transform.position;
		
	}
	
	public void FixedUpdate ()
	{
		// A countdown already past its end (a restart after it ran out) shows 0: a negative digit
		// has no sprite in numeroAutomatico.
		if (hab0) {
			if (segundo)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat0> ().faltaSono) % 60;
			if (minuto)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat0> ().faltaSono) / 60;
			if (habitat.gameObject.GetComponent<Habitat0> ().faltaSono <= 0) {
				int z = 100;
				var aa = this.gameObject.transform.position;
				aa.y = z;
				this.gameObject.transform.position = aa;
			} else
				this.gameObject.transform.position = pos;
		}

		// The blocks run in the order hab0, hab2, hab1. If several flags are set, the last
		// matching block decides the digit and its position.
		if (hab2) {
			if (segundo)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat2> ().faltaSono) % 60;
			if (minuto)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat2> ().faltaSono) / 60;
			if (habitat.gameObject.GetComponent<Habitat2> ().faltaSono <= 0) {
				int z= 100;
				var aa = this.gameObject.transform.position;
				float y;
				aa.y=y = z;
				this.gameObject.transform.position = aa;
			} else
				this.gameObject.transform.position = pos;
		}
		// Only the habitat component named by the set flag is read.
		if (hab1) {
			if (segundo)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat1> ().faltaSono) % 60;
			if (minuto)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat1> ().faltaSono) / 60;
			if (habitat.gameObject.GetComponent<Habitat1> ().faltaSono <= 0) {
				int z = 100;
				var aa = this.gameObject.transform.position;
				aa.y = z;
				this.gameObject.transform.position = aa;
			} else
				this.gameObject.transform.position = pos;
		}
	}
}
