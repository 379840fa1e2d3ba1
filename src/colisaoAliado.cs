/*
 * Handles triggers on the player character and reads and writes the static mainB state. Enemy
 * shots, tornadoes, SP drains and poisonous shots lower HP, power-ups fill the evolution gauge,
 * and flowers heal. FixedUpdate polls mainB flags to start a 15-second shield and the repeating
 * poison ticks as coroutines. The static imune flag blocks HP loss from hits and poison, and
 * janimou stops the death explosions from playing twice.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class colisaoAliado : MonoBehaviour
{
	public int HP;
	public GameObject barraVIDA;
	public float scalareduz;
	[NonSerialized]
	public static float posy;
	public float aux;
	public GameObject danoPref;
	public GameObject danoPrefEsquerda;
	public GameObject curaPref;
	public GameObject explosaoPref;
	[NonSerialized]
	public static bool janimou;
	public GameObject spark;
	[NonSerialized]
	public static bool imune;
	public GameObject roseShield;
	public GameObject auxOb;
	public bool venenoAtivo;
	/// <summary>
	/// True while a poison tick waits out its 2.5 s, so FixedUpdate runs at most one tick at a
	/// time.
	/// </summary>
	private bool flagVeneno;

	static colisaoAliado ()
	{
		posy = 0f;
		janimou = false;
		imune = false;
	}

	public virtual IEnumerator Start ()
	{
		janimou = false;
		posy = gameObject.transform.position.y;
		// Clears janimou again after one second, so a death flagged in that first second can still
		// animate later.
		yield return new WaitForSeconds (1);
		janimou = false;
	}

	public virtual void FixedUpdate ()
	{
		if (mainB.usouBmSinceridade) {
			Debug.Log ("Ativando Sinceridade");
			// Clears the one-shot flag so each use starts immunity only once.
			mainB.usouBmSinceridade = false;
			imune = true;
			StartCoroutine_Auto (acabaImune (15));
			Debug.Log ("imunidade começou");
		}
		// While poisoned, this starts a tick whenever none is pending, which removes 3 HP every
		// 2.5 s for as long as mainB.envenenado stays true.
		if (!flagVeneno && mainB.envenenado) {
			StartCoroutine_Auto (causaDanoVeneno ());
		}
	}

	public virtual IEnumerator acabaImune (int i)
	{
		// The shield spawns at the world origin and is removed after i seconds if it still exists.
		auxOb = (GameObject)Instantiate (roseShield, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		yield return new WaitForSeconds ((float) i);
		imune = false;
		Debug.Log ("imunidade acabou");
		if (auxOb != null) {
			Destroy (auxOb.gameObject);
		}
	}

	public virtual void OnTriggerEnter2D (Collider2D coll)
	{
		// All four harmful tags share the damage path below, and the per-tag blocks apply their
		// extra effects first.
		if (coll.gameObject.tag == "tiroInimigo" || coll.gameObject.tag == "tornadoinimigo" || coll.gameObject.tag == "chupaSP" || coll.gameObject.tag == "tiroVenenoso") {
			if (coll.gameObject.tag == "tornadoinimigo") {
				// A tornado turns the character around. Facing left means scale X is non-negative
				// and facing right means it is non-positive, so the scale is negated only when its
				// sign does not yet match.
				if (mainB.viradoPara == "direita") {
					mainB.viradoPara = "esquerda";
					if (!(gameObject.transform.localScale.x >= 0f)) {
						float escalaX = gameObject.transform.localScale.x * -1f;
						Vector3 escala = gameObject.transform.localScale;
						escala.x = escalaX;
						gameObject.transform.localScale = escala;
					}
				} else {
					mainB.viradoPara = "direita";
					if (!(gameObject.transform.localScale.x <= 0f)) {
						float escalaX = gameObject.transform.localScale.x * -1f;
						Vector3 escala = gameObject.transform.localScale;
						escala.x = escalaX;
						gameObject.transform.localScale = escala;
					}
				}
			}
			if (coll.gameObject.tag == "chupaSP") {
				// SP below 20 drops to 1 instead of being reduced; e.g. SP 15 becomes 1 and SP 35
				// becomes 15.
				if (!(mainB.SP >= 20)) {
					mainB.SP = 1;
				} else {
					mainB.SP -= 20;
				}
			}
			if (coll.gameObject.tag == "tiroVenenoso") {
				if (!venenoAtivo) {
					StartCoroutine_Auto (causaDanoVeneno ());
				}
				mainB.envenenado = true;
				venenoAtivo = true;
			}
			// Unity defers Destroy to the end of the frame, so the shot's EnemyTiro component can
			// still be read below.
			if (coll != null) {
				Destroy (coll.gameObject);
			}
			if (!imune) {
				// Damage is (dano + ColiseumDificult) × ColiseumMultiplier; e.g. dano 4,
				// difficulty 1 and multiplier 2 remove 10 HP.
				mainB.HP = (int)(mainB.HP - (((EnemyTiro)coll.gameObject.GetComponent (typeof(EnemyTiro))).dano + main.ColiseumDificult) * main.ColiseumMultiplier);
			}
			// Computed even while immune, but the number is shown only when not immune.
			aux = (((EnemyTiro)coll.gameObject.GetComponent (typeof(EnemyTiro))).dano + main.ColiseumDificult) * main.ColiseumMultiplier;
			if (!imune) {
				chamaNumero ((int) aux);
			}
			((SpriteRenderer)gameObject.GetComponent (typeof(SpriteRenderer))).color = (Color)new Vector4 (255f, 0f, 0f, 255f);
			// The sprite is tinted red here, and voltacor restores white half a second later.
			Invoke ("voltacor", 0.5f);
			if (mainB.HP <= 0) {
				mainB.fimfase = true;
				((SpriteRenderer)gameObject.GetComponent (typeof(SpriteRenderer))).enabled = false;
				StartCoroutine_Auto (animacaoMorte ());
			}
		}
		if (coll.gameObject.tag == "powerup") {
			Destroy (coll.gameObject);
			somPegaGauge.tocasom = true;
			// Adds 30 with a cap of 100: 60 becomes 90, and 70 or more becomes 100.
			if (!(mainB.evoGauge >= 70)) {
				mainB.evoGauge += 30;
			} else {
				mainB.evoGauge = 100;
			}
		}
		if (coll.gameObject.tag == "poisonIvyFlor") {
			Destroy (coll.gameObject);
			// Heals 3 HP capped at HPmax; e.g. HP 19 of 20 becomes 20.
			if (mainB.HP + 3 > mainB.HPmax) {
				mainB.HP = mainB.HPmax;
			} else {
				mainB.HP += 3;
			}
			chamaNumeroCura (3);
			somPegaGauge.tocasom = true;
		}
	}

	public virtual void voltacor ()
	{
		((SpriteRenderer)gameObject.GetComponent (typeof(SpriteRenderer))).color = (Color)new Vector4 (255f, 255f, 255f, 255f);
	}

	public virtual void chamaNumero (int numero)
	{
		// This local shadows the component's gameObject property, so the character's position must
		// be read through this.gameObject.
		GameObject gameObject = null;
		Instantiate (spark, this.gameObject.transform.position, Quaternion.identity);
		// The popup prefab depends on facing, and its Z is fixed at -4.85.
		if (mainB.viradoPara == "direita") {
			gameObject = (GameObject)Instantiate (danoPref, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, -4.85f), Quaternion.identity);
			((DanoUI)gameObject.GetComponent (typeof(DanoUI))).numero = numero;
		} else {
			gameObject = (GameObject)Instantiate (danoPrefEsquerda, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, -4.85f), Quaternion.identity);
			((DanoUI)gameObject.GetComponent (typeof(DanoUI))).numero = numero;
		}
	}

	public virtual void chamaNumeroCura (int numero)
	{
		GameObject gameObject = null;
		gameObject = (GameObject)Instantiate (curaPref, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), Quaternion.identity);
		// The healed amount reaches the popup through the static numFlutuante.numFlut rather than
		// through the spawned instance.
		numFlutuante.numFlut = numero;
	}

	public virtual IEnumerator animacaoMorte ()
	{
		// Plays three explosions 0.5 s apart, one unit above the character, and plays the sound
		// only when the "Som" preference is 1.
		if (!janimou) {
			janimou = true;
			if (PlayerPrefs.GetInt ("Som") == 1) {
				audio.Play ();
			}
			Instantiate (explosaoPref, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y + 1f, this.gameObject.transform.position.z - 1f), Quaternion.identity);
			yield return new WaitForSeconds (0.5f);
			Instantiate (explosaoPref, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y + 1f, this.gameObject.transform.position.z - 1f), Quaternion.identity);
			yield return new WaitForSeconds (0.5f);
			Instantiate (explosaoPref, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y + 1f, this.gameObject.transform.position.z - 1f), Quaternion.identity);
		}
	}

	public virtual void processaDanoRecebido ()
	{
	}

	public virtual IEnumerator causaDanoVeneno ()
	{
		flagVeneno = true;
		if (!imune) {
			mainB.HP -= 3;
		}
		if (!imune) {
			chamaNumero (3);
		}
		yield return new WaitForSeconds (2.5f);
		flagVeneno = false;
	}

	public virtual void Main ()
	{
	}
}
