/*
 * On each physics step, once this projectile's x goes past 15 or -15, it adds 3.5 to
 * mainB.evoGauge, capped at 100, unless mainB.tagBattle or colisaoAliado.imune is set, then
 * destroys pai.
 */
using UnityEngine;

[System.Serializable]
public class enemyTiroLevel1 : MonoBehaviour {
	public bool ehDireita;
	public float velocidade;
	public int dano;
	public GameObject pai;
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		if (transform.position.x > 15 || transform.position.x < -15){
			if (!mainB.tagBattle && !colisaoAliado.imune){
				// Example: 96 becomes 99.5, while 97 or more becomes 100.
				if (mainB.evoGauge < 97)
				mainB.evoGauge += 3.5f;
				else
				mainB.evoGauge = 100;
			}
			Destroy(pai.gameObject);
		}
	}
}
