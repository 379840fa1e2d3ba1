/*
 * Gift that, when clicked, rolls a prize, spawns the presenteSai icon set to that prize type,
 * credits it and destroys itself.
 */
using UnityEngine;

public class presenteFeliz : MonoBehaviour 
{
	public GameObject presenteSai;
	public GameObject obj;
	public int aux;
	void Start () {
	
	}
	void Update () {
	
	}
	void OnMouseDown ()
	{
		// The integer Range returns 1 to 99, so every roll hits one branch: 1–34 carne (34
		// values), 35–54 maca (20), 55–64 cafe (10), and 65–99 gives 50 dinheiro with the gold
		// icon (35).
		aux = Random.Range(1,100);
		if(aux >= 1 &&  aux<35)
		{
		obj = (GameObject)Instantiate(presenteSai,gameObject.transform.position, Quaternion.identity);
		obj.gameObject.GetComponent<iconePresente>().tipo = "carne";
		main.adicaoInt("carne",1);
		Destroy(gameObject);
		}
		else if(aux >= 35 && aux<55)
		{
		obj = (GameObject)Instantiate(presenteSai,gameObject.transform.position, Quaternion.identity);
		obj.gameObject.GetComponent<iconePresente>().tipo = "maca";
		main.adicaoInt("maca",1);
		Destroy(gameObject);
		}
		else if(aux >= 55 && aux<65)
		{
		obj = (GameObject)Instantiate(presenteSai,gameObject.transform.position, Quaternion.identity);
		obj.gameObject.GetComponent<iconePresente>().tipo = "cafe";
		main.adicaoInt("cafe",1);
		Destroy(gameObject);
		}
		else if(aux >= 65 && aux<100)
		{
		obj = (GameObject)Instantiate(presenteSai,gameObject.transform.position, Quaternion.identity);
		obj.gameObject.GetComponent<iconePresente>().tipo = "gold";
		main.adicaoInt("dinheiro",50);
		Destroy(gameObject);
		}
	}
}
