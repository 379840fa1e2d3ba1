/*
 * Drives an enemy's attack loop: once an object named "Digimon" exists and one more second has
 * passed, acao picks an attack, and the chosen golpe coroutine shows a warning, fires its shots
 * and schedules the next acao after frequenciaDeAcoes seconds. The four golpe coroutines share aux
 * as their shot counter and clone as the warning, which FixedUpdate keeps 0.5 above the enemy's
 * height. When HP falls below half its starting value and temSpecial is set, the special fires and
 * joins the random pool.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class enemyAtira : MonoBehaviour {
	public GameObject alvo;
	int aux;
	[Header("Configuracao Golpe 1")]
	public GameObject tiro;
	public float delayInicial1;
	public float delayEntreTiros1;
	public int numeroDeTiros1;
	[Header("Configuracao Golpe 2")]
	public GameObject tiro2;
	public float delayInicial2;
	public float delayEntreTiros2;
	public int numeroDeTiros2;
	[Header("Configuracao Golpe 3")]
	public GameObject tiro3;
	public float delayInicial3;
	public float delayEntreTiros3;
	public int numeroDeTiros3;
	[Header("Configuracao Golpe 4")]
	public GameObject especial;
	public float delayInicial4;
	public float delayEntreTiros4;
	public int numeroDeTiros4;
	
	public float frequenciaDeAcoes;
	int numeroAcoes;
	public GameObject[] avisos;
	GameObject clone;
	int hpMax;
	public bool temSpecial;
	// Use this for initialization
	public enemyAtira () {
		numeroAcoes = 3;
	}
	public virtual IEnumerator Start () {
		// The starting HP is kept for the half-HP test in acao.
		hpMax = ((Enemy)gameObject.GetComponent(typeof(Enemy))).HP;
		// Waits, checking once per frame, until an object named "Digimon" exists.
		while (alvo == null){
			alvo = GameObject.Find("Digimon");
			if (alvo == null){
				yield return null;
			}
		}
		yield return new WaitForSeconds(1);
		acao();
		
		// The side is fixed once, after the first attack starts; an enemy left of its target gets
		// mirrored shots from atira.
		if (transform.position.x >= alvo.transform.position.x){
			
		}
		else{
			ladoEsquerdo = true;
		}
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		if (clone != null){
			Vector3 savedPosition = clone.transform.position;
			savedPosition.y = transform.position.y + 0.5f;
			clone.transform.position = savedPosition;
		}
	}
	public virtual void acao () {
		if (((Enemy)gameObject.GetComponent(typeof(Enemy))).HP < (hpMax/2) && temSpecial){
			numeroAcoes += 1;
			// With hpMax at -2, hpMax/2 is -1, so this branch runs again only if HP drops below
			// -1; numeroAcoes is now 4, so later draws include the special.
			hpMax = -2;
			StartCoroutine(golpe4());
		}
		else{
		// With int arguments Random.Range excludes its upper bound, so numeroAcoes 3 yields 1, 2
		// or 3.
		aux = Random.Range(1,numeroAcoes+1);
		if (aux == 1)
		{
			StartCoroutine(golpe1());
		}
		else if (aux == 2)
		{
			StartCoroutine(golpe2());
		}
		else if (aux == 3)
		{
			StartCoroutine(golpe3());
		}
		else if (aux == 4)
		{
			StartCoroutine(golpe4());
		}
		}
	}
	
	public virtual IEnumerator golpe1 () {
		aux = numeroDeTiros1;
		clone = (GameObject) Instantiate(avisos[0], new Vector3(transform.position.x, transform.position.y + 0.5f, -1), Quaternion.identity);
		yield return new WaitForSeconds(delayInicial1);
		
		// With numeroDeTiros1 at 3 and delayEntreTiros1 at 0.5, shots fire 0, 0.5 and 1 second
		// after the initial delay, with no wait after the last one.
		while (aux >0){
			atira(tiro);
			aux -= 1;
			if (aux > 0){
				yield return new WaitForSeconds(delayEntreTiros1);
			}
		}
		// Each attack schedules the next acao itself, so attacks run one after another.
		Invoke("acao",frequenciaDeAcoes);
	}
	public virtual IEnumerator golpe2 () {
		aux = numeroDeTiros2;
		clone = (GameObject) Instantiate(avisos[1], new Vector3(transform.position.x, transform.position.y + 0.5f, -1), Quaternion.identity);
		yield return new WaitForSeconds(delayInicial2);
		
		while (aux >0){
			atira(tiro2);
			aux -= 1;
			if (aux > 0){
				yield return new WaitForSeconds(delayEntreTiros2);
			}
		}
		Invoke("acao",frequenciaDeAcoes);
	}
	public virtual IEnumerator golpe3 () {
		aux = numeroDeTiros3;
		clone = (GameObject) Instantiate(avisos[2], new Vector3(transform.position.x, transform.position.y + 0.5f, -1), Quaternion.identity);
		yield return new WaitForSeconds(delayInicial3);
		
		while (aux >0){
			atira(tiro3);
			aux -= 1;
			if (aux > 0){
				yield return new WaitForSeconds(delayEntreTiros3);
			}
		}
		Invoke("acao",frequenciaDeAcoes);
	}
	public virtual IEnumerator golpe4 () {
		aux = numeroDeTiros4;
		clone = (GameObject) Instantiate(avisos[3], new Vector3(transform.position.x, transform.position.y + 0.5f, -1), Quaternion.identity);
		yield return new WaitForSeconds(delayInicial4);
		
		while (aux >0){
			atira(especial);
			aux -= 1;
			if (aux > 0){
				yield return new WaitForSeconds(delayEntreTiros4);
			}
		}
		Invoke("acao",frequenciaDeAcoes);
	}
	GameObject tiroClone;
	bool ladoEsquerdo;
	/// <summary>
	/// Shots spawn at the enemy's position; when ladoEsquerdo is set, the clone's x scale is
	/// negated to mirror it.
	/// </summary>
	public virtual void atira (GameObject tiro) {
		if(!ladoEsquerdo){
			Instantiate(tiro, transform.position, Quaternion.identity);
		}
		else{
			tiroClone = (GameObject) Instantiate(tiro, transform.position, Quaternion.identity);
			float auxBCK = tiroClone.gameObject.transform.localScale.x*(-1);
			Vector3 savedPositionBCK = tiroClone.gameObject.transform.localScale;
			savedPositionBCK.x =  auxBCK;
			tiroClone.gameObject.transform.localScale =  savedPositionBCK;
		}
	}
}
