/*
 * Trigger that spawns the Dano prefab wherever an object named exactly "Digimon" enters it.
 */
using UnityEngine;

public class paredeDeGelo : MonoBehaviour 
{
	public GameObject Dano;
	void Start () {
	
	}

	void Update () {
	
	}
	void OnTriggerEnter2D(Collider2D coll) 
	{
		if(coll.gameObject.name == "Digimon")
		Instantiate(Dano,coll.gameObject.transform.position, Quaternion.identity);
	}
}
