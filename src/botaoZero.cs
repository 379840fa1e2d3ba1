/*
 * Each click writes a zero into the next of ten bit slots, b1 to b10, using the shared counter
 * mainHacker.numeroBit as the cursor. The click shows that slot's sprite, sets it to the zero
 * sprite and advances the counter. After b10 the counter is 11, and further clicks only play the
 * sound. confirmaItem sets the counter back to 1 and hides the slots tagged "bitsH".
 */
using UnityEngine;

public class botaoZero : MonoBehaviour {
	public Sprite zero;
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject b4;
	public GameObject b5;
	public GameObject b6;
	public GameObject b7;
	public GameObject b8;
	public GameObject b9;
	public GameObject b10;		
	void Start () {
	
	}
	

	void Update () {
	
	}
	void OnMouseDown(){
		// The sound plays only when the saved "Som" setting is exactly 1, and it plays even after
		// all ten slots are filled.
		if(PlayerPrefs.GetInt("Som") == 1)
		audio.Play();
		// mainHacker.Start sets numeroBit to 1; values below 1 or above 10 match no branch and
		// change nothing.
		if(mainHacker.numeroBit == 1){
			b1.GetComponent<SpriteRenderer>().enabled = true;
			b1.GetComponent<SpriteRenderer>().sprite = zero;		
			// The first slot is enabled before its sprite is swapped and the others after, which
			// makes no visible difference within one click.
			mainHacker.numeroBit ++;
		}
		else if(mainHacker.numeroBit == 2){
			b2.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b2.GetComponent<SpriteRenderer>().enabled = true;
		}
		
		else if(mainHacker.numeroBit == 3){
			b3.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b3.GetComponent<SpriteRenderer>().enabled = true;
		}
		else if(mainHacker.numeroBit == 4){
			b4.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b4.GetComponent<SpriteRenderer>().enabled = true;
		}
		
		else if(mainHacker.numeroBit == 5){
			b5.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b5.GetComponent<SpriteRenderer>().enabled = true;
		}
		
		else if(mainHacker.numeroBit == 6){
			b6.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b6.GetComponent<SpriteRenderer>().enabled = true;
		}
		
		else if(mainHacker.numeroBit == 7){
			b7.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b7.GetComponent<SpriteRenderer>().enabled = true;
		}
		else if(mainHacker.numeroBit == 8){
			b8.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b8.GetComponent<SpriteRenderer>().enabled = true;
		}
		else if(mainHacker.numeroBit == 9){
			b9.GetComponent<SpriteRenderer>().sprite = zero;				
			mainHacker.numeroBit ++;
		    b9.GetComponent<SpriteRenderer>().enabled = true;
		}
		else if(mainHacker.numeroBit == 10){
			b10.GetComponent<SpriteRenderer>().sprite = zero;				
			// Reaching 11 here is the value mainHacker.FixedUpdate checks to raise the "props"
			// cubes to full opacity.
			mainHacker.numeroBit ++;
		    b10.GetComponent<SpriteRenderer>().enabled = true;
		}
	}
}
