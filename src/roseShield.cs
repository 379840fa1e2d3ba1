using UnityEngine;

public class roseShield : MonoBehaviour 
{
	public int rotacao;
	public GameObject digimon;
	
	void Start () 
	{
		// Looks for an object named "Digimon"; FixedUpdate keeps looking until it appears.
		if(digimon == null)
		{
		digimon = GameObject.Find("Digimon");
		}
	}

	void FixedUpdate () 
	{
		if(digimon == null) Start();
		if(digimon == null) return;

		Vector3 pos = gameObject.transform.position;
		// Follows the Digimon in x and y, keeping its own z.
		pos.y = digimon.gameObject.transform.position.y;
		pos.x = digimon.gameObject.transform.position.x;
		gameObject.transform.position = pos;
		// Turns at rotacao degrees per second about z.
		gameObject.transform.Rotate(0,0, rotacao * Time.deltaTime);
	}
}
