/*
 * Sets the shared Esquiva.velocidade to zero for lvl*5 seconds, then restores the saved value and
 * destroys itself. Meanwhile, every physics step, it moves its object onto the object named
 * "Digimon".
 */
using UnityEngine;
using System.Collections;

public class Sp_Skull : MonoBehaviour {
    public GameObject esquiva;
    public float spInicial;
    public GameObject digimon;
    public int lvl;
	// Use this for initialization
	public IEnumerator Start () {
        digimon = GameObject.Find("Digimon");
        spInicial = Esquiva.velocidade;
        Esquiva.velocidade = 0;
        // With lvl = 2 the pause lasts 10 seconds. With lvl = 0 the speed comes back after a
        // zero-second wait.
        yield return new WaitForSeconds(lvl*5);
        Esquiva.velocidade = spInicial;
        Destroy(gameObject);
	}
	
	public void FixedUpdate () {

        gameObject.transform.position = digimon.gameObject.transform.position;
        Debug.Log(Esquiva.velocidade);
	}
}
