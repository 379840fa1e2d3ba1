/*
 * Bobs the object up and down by one unit every half second, keeps it 1.2 above the digimon object
 * while main.selecaobotao is "comida", and destroys it once Comportamento.ClicouPrimeiraVez is
 * true.
 */
using UnityEngine;

public class MaoTutorial : MonoBehaviour {
	public GameObject digimon;
	void Start () {
		move();
	}
	void Update () {
		if(main.selecaobotao == "comida")
		{
			Vector3 pos = gameObject.transform.position;
			pos.x = digimon.transform.position.x;
			gameObject.transform.position = pos;
			pos = gameObject.transform.position;
			pos.y = digimon.transform.position.y + 1.2f;
			gameObject.transform.position = pos;			
		}
		
		if(Comportamento.ClicouPrimeiraVez == true)
		Destroy(gameObject);
	}
	/// <summary>
	/// move and move2 reschedule each other through Invoke, so the single call in Start keeps the
	/// loop running until the object is destroyed.
	/// </summary>
	void move(){
		Vector3 pos = gameObject.transform.position;
		pos.y += 1f;
		gameObject.transform.position = pos;
		Invoke("move2", 0.5f);
	}
	void move2(){
		Vector3 pos = gameObject.transform.position;
		pos.y -= 1f;
		gameObject.transform.position = pos;
		Invoke("move", 0.5f);
	}
}
