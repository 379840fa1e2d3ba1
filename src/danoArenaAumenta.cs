/*
 * Raises this enemy's shot damage by one for every 10 arena points.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class danoArenaAumenta : MonoBehaviour{
	public int aux;
	
	

	public IEnumerator Start(){
		yield return new WaitForSeconds(0.1f);
		// Applied once, 0.1 seconds after Start. With pontosArena at 45, dano grows by 4.
		this.gameObject.GetComponent<EnemyTiro>().dano = this.gameObject.GetComponent<EnemyTiro>().dano + (main.pontosArena/10);

	}
}
