/*
 * Drives one digit of the egg hatch countdown from the tempoRestanteChocar value of a Habitat1 or
 * Habitat2. The seconds digit takes the remainder after dividing by 60 and the minutes digit takes
 * the quotient: 125 shows minutes 2 and seconds 5.
 */
using UnityEngine;

[System.Serializable]
public class contagemChocaOvo : MonoBehaviour{
	public bool hab1;
	public bool hab2;
	public bool segundo;
	public bool minuto;
	public GameObject habitat;
	public Vector3 pos;


	public void Start ()
	{
		// The position when the scene starts is saved as the place the digit returns to while the
		// countdown runs.
		pos = this.gameObject.transform.position;
	
	}
	
	public void FixedUpdate ()
	{
		// A countdown already past its end (a restart after it ran out) shows 0: a negative digit
		// has no sprite in numeroAutomatico.
		if (hab1) {
			if (segundo)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat1> ().tempoRestanteChocar) % 60;
			if (minuto)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat1> ().tempoRestanteChocar) / 60;
			// Once the countdown is zero or below, the digit is moved to y 100. It goes back to
			// the saved position when counting starts again.
			if (habitat.gameObject.GetComponent<Habitat1> ().tempoRestanteChocar <= 0) {
				int z = 100;
				var aa = this.gameObject.transform.position;
				aa.y = z;
				this.gameObject.transform.position = aa;
			} else
				this.gameObject.transform.position = pos;
		}
		
		
		// If both hab1 and hab2 are set, both blocks run and hab2's values are written last.
		if (hab2) {
			if (segundo)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat2> ().tempoRestanteChocar) % 60;
			if (minuto)
				this.gameObject.GetComponent<numeroAutomatico> ().numero = System.Math.Max(0, habitat.gameObject.GetComponent<Habitat2> ().tempoRestanteChocar) / 60;
			if (habitat.gameObject.GetComponent<Habitat2> ().tempoRestanteChocar <= 0) {
				int z = 100;
				var aa = this.gameObject.transform.position;
				aa.y = z;
				this.gameObject.transform.position = aa;
			} else
				this.gameObject.transform.position = pos;
		}
	}
}
