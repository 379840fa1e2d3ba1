using UnityEngine;

public class roseShield : MonoBehaviour 
{
	public int rotacao;
	public GameObject digimon;
	
	void Start () 
	{
		// Spins until an object named "Digimon" exists; if none is ever found, Start never
		// returns.
		while(digimon == null)
		{
		digimon = GameObject.Find("Digimon");
		}
	}

	void FixedUpdate () 
	{

		Vector3 pos = gameObject.transform.position;
		// Follows the Digimon in x and y, keeping its own z.
		pos.y = digimon.gameObject.transform.position.y;
		pos.x = digimon.gameObject.transform.position.x;
		gameObject.transform.position = pos;
		// Turns at rotacao degrees per second about z.
		gameObject.transform.Rotate(0,0, rotacao * Time.deltaTime);
	}
}
