/*
 * Holds the static state of the bit-entry game (somaTotal, numeroBit, compilou, mostraItem), which
 * other scripts read and reset, and fills the static prize list vetor in Start. Each physics step
 * it sets the "props" cubes to full opacity once numeroBit reaches 11. While mostraItem is true it
 * slides telaItem up and shrinks bitsECubos horizontally; otherwise it parks telaItem at y -10 and
 * restores the x scale of bitsECubos to 1.
 */
using UnityEngine;

public class mainHacker : MonoBehaviour {
	public static int somaTotal;
	public static int numeroBit;
	public static bool compilou;
	public static bool mostraItem;
	public GameObject telaItem;
	public GameObject bitsECubos;
	public GameObject brilho;
	public GameObject[] cubosCompila;
	public string[] premio = new string[]{"carne1","gold", "carne2","carne3", "bits1", "gold","maca1","maca2","gold", "maca3",
		"bits","cafe1","gold","cafe2","cafe3","bits"};
	public string[] premio2 = new string[]{"carne1","gold","bits", "carne2","carne3", "gold", "maca1","maca2","gold","bits","maca3",
		"gold","bits", "cafe1","cafe2", "gold","bits","cafe3"
		,"chipR1","chipR2","gold","chipR3","bits","chipB1","gold","chipB2","chipB3","gold","bits",
		"chipG1","chipG2","gold","chipG3","bits","chipY1","gold",
		"chipY2","bits","gold", "chipY3"};
	/// <summary>
	/// vetor is static, so it is shared by all instances and keeps its entries while Start rewrites
	/// indices 0 to 1023.
	/// </summary>
	public static UnityScript.Lang.Array vetor = new UnityScript.Lang.Array();
	public int y;
	public int x;
	void Start () {
		mostraItem = false;
		compilou = false;
		cubosCompila =  GameObject.FindGameObjectsWithTag("props");
		foreach (GameObject i in cubosCompila){
			float t = 0.5f;
			Color z =((SpriteRenderer)i.GetComponent(typeof(SpriteRenderer))).color;
			 z.a = t;
			 ((SpriteRenderer)i.GetComponent(typeof(SpriteRenderer))).color = z;
		}
		numeroBit = 1;
		somaTotal = 0;
		// Fills 1024 entries by cycling through the 40 entries of premio2, so vetor[40] gets
		// premio2[0] again. x and y are public fields not reset here and start from whatever
		// values they hold, 0 by default.
		while(x<1024){	
			vetor[x] = premio2[y];
			Debug.Log(vetor[x]);
			x ++; y ++;
			if(y >= premio2.Length)
			y = 0;

		}
	}
	void FixedUpdate(){
		if(main.versao == "full"){
			// In the "full" version, index 2 is overwritten every step: "PremioOvoPinky" 0 gives
			// "premioOvoPink", 1 gives "bits", and any other value leaves the entry as it is.
			if(PlayerPrefs.GetInt("PremioOvoPinky") == 0)vetor[2] = "premioOvoPink";
			if(PlayerPrefs.GetInt("PremioOvoPinky") == 1)vetor[2] = "bits";
		}
		if(numeroBit == 11){
			foreach (GameObject i in cubosCompila){
				int t = 1;
				Color z =((SpriteRenderer)i.GetComponent(typeof(SpriteRenderer))).color;
				 z.a = t;
				 ((SpriteRenderer)i.GetComponent(typeof(SpriteRenderer))).color = z;
			}
		}
		if(mostraItem == true){
			// Rises 0.3 per step while below -1.55, so it can overshoot: starting from -10 it
			// takes 29 steps and stops near -1.3.
			if(telaItem.transform.position.y < -1.55f){
				Vector3 pos = telaItem.transform.position;
				pos.y += 0.3f;
				telaItem.transform.position = pos;
			}
			// At 0.01 per step from a scale of 1, it takes about 100 steps to collapse; the else
			// clamps any negative overshoot to exactly 0.
			if(bitsECubos.transform.localScale.x > 0){
				Vector3 escala = bitsECubos.transform.localScale;
				escala.x -= 0.01f;
				bitsECubos.transform.localScale = escala;}
			else{
				Vector3 escala = bitsECubos.transform.localScale;
				escala.x = 0;
				bitsECubos.transform.localScale = escala;
			}
		}
		else{
			Vector3 pos = telaItem.transform.position;
			pos.y = -10;
			telaItem.transform.position = pos;
			Vector3 escala = bitsECubos.transform.localScale;
			escala.x = 1;
			bitsECubos.transform.localScale = escala;
		}

	}
}
