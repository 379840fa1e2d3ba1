/*
 * Turns the ten-slot total into a prize. Start collects every active object tagged itemH into
 * itens and hides them. A click, once mainHacker.numeroBit is 11 and the stored "bit" count is at
 * least 10, charges 10 bits, reads mainHacker.vetor at index mainHacker.somaTotal and compares
 * that entry with a fixed set of prize names. The matching branch waits two seconds, reveals the
 * itens entry with the matching object name, spawns the numeroFlut prefab with the amount in
 * numFlutuante.numFlut (except in the pink egg branch), and adds the amount to a stored count
 * through main.adicaoInt. main.recalculaItens runs once before the lookup and once after it.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

public class botaoCompila : MonoBehaviour {
	/// <summary>
	/// Prefab spawned to show the awarded amount; objeto keeps only the most recent instance.
	/// </summary>
	public GameObject numeroFlut;
	public GameObject objeto;
	/// <summary>
	/// Amount of the current prize. The matching branch sets it before the wait and reads it after
	/// the wait, for numFlutuante.numFlut and main.adicaoInt.
	/// </summary>
	public int quantidade;
	public GameObject item;
	public GameObject coins;
	/// <summary>
	/// Filled by Start. Each prize branch searches it by object name, so a prize whose name has no
	/// tagged object is still counted but nothing is revealed.
	/// </summary>
	public GameObject[] itens;
	public int aux;
	public virtual void Start () {
		// GameObject.FindGameObjectsWithTag returns only active objects, so prize objects must be
		// active when Start runs. They are hidden through their renderers and stay active.
		itens = GameObject.FindGameObjectsWithTag ("itemH");
		int i = 0;
		GameObject[] lista = itens;
		// Every listed item starts hidden, so only the prize that a click earns becomes visible.
		for (;i < lista.Length; i++) {
			GameObject um = (GameObject)lista[i];
			((((um.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = false;
		}
	}
	public virtual void Update () {
	}
	/// <summary>
	/// Returning IEnumerator lets Unity run this click handler as a coroutine, which the two-second
	/// waits below need. A second click during a wait starts a separate run, which checks the
	/// conditions again.
	/// </summary>
	public IEnumerator OnMouseDown () {
		// numeroBit reaches 11 only after the tenth slot has been filled. The stored "bit" count
		// must be at least 10 because the next steps take 10 of it. Example: with 9 bits a click
		// does nothing, and the total stays for a later click.
		if (mainHacker.numeroBit == 11 && PlayerPrefs.GetInt ("bit") > 9) {
			mainHacker.mostraItem = true;
			// The cost is charged before any prize is known, so it is spent even when the vetor
			// entry matches none of the names below.
			main.adicaoInt ("bit", -10);
			StartCoroutine (main.recalculaItens ());
			//--COMBINACAO DO OVO ROSA \\	
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "premioOvoPink")) {
				// Random.Range with int arguments excludes the upper bound, so the range here is
				// 10 to 99.
				quantidade = (Random.Range (10, 100));
				// The wait comes before the reveal, so the prize appears two seconds after the
				// click, while the cost was already taken at the click.
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					// Matching is by exact object name, and every tagged object with that name is
					// shown.
					if (um.name == "ovoPurple") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				main.adicaoInt ("ovoPurple", 1);
				// A separate stored flag is set to 1 alongside the count, and it stays 1 on repeat
				// wins.
				PlayerPrefs.SetInt ("PremioOvoPinky", 1);
			}
			//--COMBINACAO COINS--\\
			
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "gold")) {
				// The coin prize is a fixed 50, added to "dinheiro".
				quantidade = 50;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "coins") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				// Spawned at a fixed world position. objeto is overwritten on each prize.
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				// The amount reaches the floating number through the static numFlutuante.numFlut,
				// not through the new instance.
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("dinheiro", quantidade);
			}
			//--COMBINACAO CARNE--\\
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "carne1")) {
				// Meat tiers carne1, carne2 and carne3 give 1, 2 and 4. All three add to the same
				// "carne" count and reveal the same "carne" object.
				quantidade = 1;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "carne") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("carne", quantidade);
			}
			// Second meat tier: 2.
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "carne2")) {
				quantidade = 2;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "carne") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("carne", quantidade);
			}
			// Third meat tier: 4, not 3.
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "carne3")) {
				quantidade = 4;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "carne") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("carne", quantidade);
			}
			//--COMBINACAO MACA--\\
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "maca1")) {
				// Apple tiers follow the meat pattern, 1, 2 and 4, all on "maca".
				quantidade = 1;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "maca") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("maca", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "maca2")) {
				quantidade = 2;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "maca") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("maca", quantidade);
			}
			// Third apple tier: 4.
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "maca3")) {
				quantidade = 4;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "maca") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("maca", quantidade);
			}
			//--COMBINACAO BITS--\\
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "bits")) {
				// This gives 5 to 12 bits, upper bound excluded. Since the click cost 10, the net
				// change to "bit" ranges from -5 to +2.
				quantidade = Random.Range (5, 13);
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "bits") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				// The award goes back into the same "bit" count that paid for the click.
				main.adicaoInt ("bit", quantidade);
			}
			//--COMBINACAO CAFE--\\
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "cafe1")) {
				// Coffee tiers are 1, 2 and 3, so unlike meat and apple the third tier is 3.
				quantidade = 1;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "cafe") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("cafe", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "cafe2")) {
				quantidade = 2;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "cafe") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("cafe", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "cafe3")) {
				// Third coffee tier: 3.
				quantidade = 3;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "cafe") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("cafe", quantidade);
			}
			//--COMBINACAO CHIPS-----------------------------------------------------------
			
			//--CHIP----\\
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipR1")) {
				// Each chip colour, R, B, G and Y, has tiers 1, 3 and 5 added to its own count.
				// Example: chipG2 adds 3 to "chipG" and reveals the "chipG" object.
				quantidade = 1;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipR") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipR", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipR2")) {
				// Second R tier: 3.
				quantidade = 3;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipR") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipR", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipR3")) {
				// Third R tier: 5.
				quantidade = 5;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipR") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipR", quantidade);
			}
			// The B colour uses the same 1, 3, 5 tiers on "chipB".
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipB1")) {
				quantidade = 1;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipB") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipB", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipB2")) {
				quantidade = 3;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipB") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipB", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipB3")) {
				quantidade = 5;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipB") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipB", quantidade);
			}
			// The G colour uses the same tiers on "chipG".
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipG1")) {
				quantidade = 1;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipG") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipG", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipG2")) {
				quantidade = 3;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipG") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipG", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipG3")) {
				quantidade = 5;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipG") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipG", quantidade);
			}
			// The Y colour uses the same tiers on "chipY".
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipY1")) {
				quantidade = 1;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipY") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipY", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipY2")) {
				quantidade = 3;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipY") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipY", quantidade);
			}
			if (RuntimeServices.EqualityOperator (mainHacker.vetor[mainHacker.somaTotal], "chipY3")) {
				// Third Y tier: 5, the largest chip award.
				quantidade = 5;
				yield return new WaitForSeconds (2);
				int i = 0;
				GameObject[] lista = itens;
				for (;i < lista.Length; i++) {
					GameObject um = (GameObject)lista[i];
					if (um.name == "chipY") {
						((((um.gameObject.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
					}
				}
				objeto = ((GameObject)(Object.Instantiate (numeroFlut, new Vector3 (2, 2.33f, 0), Quaternion.identity)));
				numFlutuante.numFlut = quantidade;
				main.adicaoInt ("chipY", quantidade);
			}
			// Runs after the matching branch has finished. When no name matched, no wait happened
			// and it runs straight after the first call. This method does not reset numeroBit or
			// somaTotal, so unless other code does, another click with 10 more bits reads the same
			// vetor entry again.
			StartCoroutine (main.recalculaItens ());
		}
	}
}
