/*
 * Clicking hides every "bitsH" object and the "itemH" objects found at Start, and resets
 * mainHacker's static state so a new ten-bit entry can begin.
 */
using UnityEngine;

public class confirmaItem : MonoBehaviour {
	public  GameObject[] bits;
	public GameObject[] itens;
	void Start () {
		itens =  GameObject.FindGameObjectsWithTag("itemH");
	}
	void Update () {
	
	}
	void OnMouseDown(){
		// Bits are searched on each click, but items only once in Start.
		bits =  GameObject.FindGameObjectsWithTag("bitsH");
		foreach (GameObject b in bits){
			b.GetComponent<SpriteRenderer>().enabled = false;
		}
		
		mainHacker.compilou = false;
		mainHacker.mostraItem = false;
		mainHacker.somaTotal = 0;
		mainHacker.numeroBit = 1;
		foreach (GameObject i in itens){
		
			i.GetComponent<SpriteRenderer>().enabled = false;
		}
	}
}
