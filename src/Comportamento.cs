/*
 * Drives one on-screen pet: it turns the pet to face its direction of travel, handles taps that
 * feed it or play with it, and checks regularly whether it has died. The pet's stats are stored in
 * PlayerPrefs, not in fields. Each stat has a key per pet slot, chosen by main.digimonNum, and
 * every change goes through adComportamento and adicionaComportamento. Start launches two
 * self-rescheduling timers: verPosAnterior samples x for FixedUpdate, and verificarMorte checks
 * life every 2 s.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Comportamento : MonoBehaviour
{
	/// <summary>
	/// Set to true on every tap of the pet, whatever action is selected.
	/// </summary>
	[NonSerialized]
	public static bool ClicouPrimeiraVez;

	public GameObject presentePrefab;

	[NonSerialized]
	public static float fome;

	public GameObject BarraDeFome;

	[NonSerialized]
	public static float alegria;

	public GameObject BarraDeAlegria;

	[NonSerialized]
	public static float vida;

	public GameObject BarraDeVida;

	[NonSerialized]
	public static float banheiro;

	public GameObject BarraDeBanheiro;

	[NonSerialized]
	public static float sono;

	public GameObject BarraDeSono;

	[NonSerialized]
	public static string estado = "andando";

	[NonSerialized]
	public static string mood;

	public GameObject comida;

	public int aux;

	public float caminhoX;

	public float posAnt;

	public float posNow;

	public Animator animator1;

	public GameObject digimon;

	public GameObject comidaPrefab;

	public GameObject bolaPrefab;

	public bool ViradoPraDireita;

	/// <summary>
	/// Both flags must be true for either action, so a meal or game in progress blocks the other.
	/// </summary>
	public bool podeDarComida = true;

	public bool podeBrincar = true;

	public virtual void Start()
	{
		verPosAnterior();
		Invoke("verificarMorte", 2);
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Compares the current x with the x sampled up to 0.2 s earlier. For example, posAnt 2 and
	/// posNow 3 give -1, so the pet faces right and a scale x of 1 becomes -1. A negative scale
	/// means the pet faces right, and equal positions change nothing.
	/// </summary>
	public virtual void FixedUpdate()
	{
		posNow = gameObject.transform.position.x;
		if (posAnt - posNow < 0)
		{
			ViradoPraDireita = true;
			if (gameObject.transform.localScale.x > 0)
			{
				float num = gameObject.transform.localScale.x * -1;
				Vector3 vector = gameObject.transform.localScale;
				vector.x = num;
				gameObject.transform.localScale = vector;
			}
		}
		else
		{
			if (posAnt - posNow > 0)
			{
				ViradoPraDireita = false;
				if (gameObject.transform.localScale.x < 0)
				{
					float num2 = gameObject.transform.localScale.x * -1;
					Vector3 vector2 = gameObject.transform.localScale;
					vector2.x = num2;
					gameObject.transform.localScale = vector2;
				}
			}
		}
	}

	/// <summary>
	/// Because this returns IEnumerator, Unity runs the tap as a coroutine, so the waits below
	/// pause only this handler.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		bool yo = true;
		ClicouPrimeiraVez = true;
		if (main.selecaobotao == "comida" && podeDarComida == yo && podeBrincar == yo)
		{
			// Coffee subtracts 15 from fome and 80 from sono and adds 40 to banheiro, each clamped
			// to 0–100.
			if (main.comidaEscolhida == "cafe" && PlayerPrefs.GetInt("cafe") > 0)
			{
				main.adicaoInt("cafe", -1);
				StartCoroutine(main.recalculaItens());
				adComportamento("fome", -15);
				adComportamento("banheiro", 40);
				adComportamento("sono", -80);
				podeDarComida = false;
				// The pet's Animator stays off during the 3.5 s meal and is turned back on
				// afterwards, when podeDarComida is also restored.
				animator1.enabled = false;
				// Food spawns 1 unit left of the pet when it faces right and 3.4 units left
				// otherwise, always one unit up and one unit further in z.
				if (ViradoPraDireita)
				{
					comida = (GameObject)Instantiate(comidaPrefab, new Vector3(digimon.transform.position.x - 1, digimon.transform.position.y + 1, digimon.transform.position.z + 1), Quaternion.identity);
				}
				else
				{
					comida = (GameObject)Instantiate(comidaPrefab, new Vector3(digimon.transform.position.x - 3.4f, digimon.transform.position.y + 1, digimon.transform.position.z + 1), Quaternion.identity);
				}
				((Animator)comida.transform.GetChild(0).GetComponent(typeof(Animator))).Play("cafe");
				if (PlayerPrefs.GetInt("Som") == 1)
				{
					audio.Play();
				}
				yield return (object)new WaitForSeconds(3.5f);
				animator1.enabled = true;
				podeDarComida = true;
			}
			if (main.comidaEscolhida == "maca" && PlayerPrefs.GetInt("maca") > 0)
			{
				main.adicaoInt("maca", -1);
				StartCoroutine(main.recalculaItens());
				adComportamento("fome", 25);
				adComportamento("alegria", 30);
				podeDarComida = false;
				animator1.enabled = false;
				if (ViradoPraDireita)
				{
					comida = (GameObject)Instantiate(comidaPrefab, new Vector3(digimon.transform.position.x - 1, digimon.transform.position.y + 1, digimon.transform.position.z + 1), Quaternion.identity);
				}
				else
				{
					comida = (GameObject)Instantiate(comidaPrefab, new Vector3(digimon.transform.position.x - 3.4f, digimon.transform.position.y + 1, digimon.transform.position.z + 1), Quaternion.identity);
				}
				((Animator)comida.transform.GetChild(0).GetComponent(typeof(Animator))).Play("maca1");
				if (PlayerPrefs.GetInt("Som") == 1)
				{
					audio.Play();
				}
				yield return (object)new WaitForSeconds(3.5f);
				animator1.enabled = true;
				podeDarComida = true;
			}
			if (main.comidaEscolhida == "carne" && PlayerPrefs.GetInt("carne") > 0)
			{
				main.adicaoInt("carne", -1);
				StartCoroutine(main.recalculaItens());
				adComportamento("fome", 40);
				adComportamento("banheiro", 30);
				podeDarComida = false;
				animator1.enabled = false;
				if (ViradoPraDireita)
				{
					comida = (GameObject)Instantiate(comidaPrefab, new Vector3(digimon.transform.position.x - 1, digimon.transform.position.y + 1, digimon.transform.position.z + 1), Quaternion.identity);
				}
				else
				{
					comida = (GameObject)Instantiate(comidaPrefab, new Vector3(digimon.transform.position.x - 3.4f, digimon.transform.position.y + 1, digimon.transform.position.z + 1), Quaternion.identity);
				}
				((Animator)comida.transform.GetChild(0).GetComponent(typeof(Animator))).Play("carne");
				if (PlayerPrefs.GetInt("Som") == 1)
				{
					audio.Play();
				}
				yield return (object)new WaitForSeconds(3.5f);
				animator1.enabled = true;
				podeDarComida = true;
			}
		}
		else
		{
			if (main.selecaobotao == "brincar" && podeBrincar == yo && podeDarComida == yo)
			{
				// Playing spawns a ball 1.5 units above the pet, then adds 20 alegria and 3 sono
				// only after the 2 s wait.
				podeBrincar = false;
				animator1.enabled = false;
				Instantiate(bolaPrefab, new Vector3(digimon.transform.position.x, digimon.transform.position.y + 1.5f, digimon.transform.position.z - 1), Quaternion.identity);
				yield return (object)new WaitForSeconds(2f);
				adComportamento("alegria", 20);
				adComportamento("sono", 3);
				animator1.enabled = true;
				podeBrincar = true;
			}
		}
	}

	/// <summary>
	/// Reschedules itself, so after the first call from Start it keeps running every 0.2 s.
	/// </summary>
	public virtual void verPosAnterior()
	{
		posAnt = gameObject.transform.position.x;
		Invoke("verPosAnterior", 0.2f);
	}

	public virtual void podeDarComidaF()
	{
		podeDarComida = true;
	}

	/// <summary>
	/// Each slot 0–2 has its own life key. A value of 1 or less, or a missing key (which reads as
	/// 0), loads level 46 and resets that key to 10.
	/// </summary>
	public virtual void verificarMorte()
	{
		if (!(PlayerPrefs.GetFloat("vida") > 1) && main.digimonNum == 0)
		{
			Application.LoadLevel(46);
			PlayerPrefs.SetFloat("vida", 10);
		}
		if (!(PlayerPrefs.GetFloat("vida1") > 1) && main.digimonNum == 1)
		{
			Application.LoadLevel(46);
			PlayerPrefs.SetFloat("vida1", 10);
		}
		if (!(PlayerPrefs.GetFloat("vida2") > 1) && main.digimonNum == 2)
		{
			Application.LoadLevel(46);
			PlayerPrefs.SetFloat("vida2", 10);
		}
		// The check repeats every 2 s, dead or alive.
		Invoke("verificarMorte", 2);
	}

	/// <summary>
	/// Reads the key (0 if it is absent), adds qnt and clamps the result to 0–100. For example, 90
	/// plus 25 stores 100, and 10 minus 15 stores 0. The negated comparisons also turn a NaN result
	/// into 0.
	/// </summary>
	public static void adicionaComportamento(string atributo, float qnt)
	{
		float num = default(float);
		num = PlayerPrefs.GetFloat(atributo);
		num += qnt;
		if (!(num >= 0))
		{
			num = 0;
		}
		if (!(num <= 100))
		{
			num = 100;
		}
		PlayerPrefs.SetFloat(atributo, num);
	}

	/// <summary>
	/// Slot 0 uses the bare key, slots 1 and 2 append their digit, and banheiro is stored under
	/// coco. An unknown name or a slot outside 0–2 changes nothing.
	/// </summary>
	public static void adComportamento(string atributo, float qnt)
	{
		if (atributo == "fome")
		{
			if (main.digimonNum == 0)
			{
				adicionaComportamento("fome", qnt);
			}
			if (main.digimonNum == 1)
			{
				adicionaComportamento("fome1", qnt);
			}
			if (main.digimonNum == 2)
			{
				adicionaComportamento("fome2", qnt);
			}
		}
		if (atributo == "alegria")
		{
			if (main.digimonNum == 0)
			{
				adicionaComportamento("alegria", qnt);
			}
			if (main.digimonNum == 1)
			{
				adicionaComportamento("alegria1", qnt);
			}
			if (main.digimonNum == 2)
			{
				adicionaComportamento("alegria2", qnt);
			}
		}
		if (atributo == "banheiro")
		{
			if (main.digimonNum == 0)
			{
				adicionaComportamento("coco", qnt);
			}
			if (main.digimonNum == 1)
			{
				adicionaComportamento("coco1", qnt);
			}
			if (main.digimonNum == 2)
			{
				adicionaComportamento("coco2", qnt);
			}
		}
		if (atributo == "vida")
		{
			if (main.digimonNum == 0)
			{
				adicionaComportamento("vida", qnt);
			}
			if (main.digimonNum == 1)
			{
				adicionaComportamento("vida1", qnt);
			}
			if (main.digimonNum == 2)
			{
				adicionaComportamento("vida2", qnt);
			}
		}
		if (atributo == "sono")
		{
			if (main.digimonNum == 0)
			{
				adicionaComportamento("sono", qnt);
			}
			if (main.digimonNum == 1)
			{
				adicionaComportamento("sono1", qnt);
			}
			if (main.digimonNum == 2)
			{
				adicionaComportamento("sono2", qnt);
			}
		}
	}

	/// <summary>
	/// Spawns the gift prefab at the pet's current position.
	/// </summary>
	public virtual void chamaPresente()
	{
		Instantiate(presentePrefab, gameObject.transform.position, Quaternion.identity);
	}

	/// <summary>
	/// Caches this object's own Animator, which the feeding and playing code turns off and back on.
	/// </summary>
	public virtual void Main()
	{
		animator1 = (Animator)gameObject.GetComponent(typeof(Animator));
	}
}
