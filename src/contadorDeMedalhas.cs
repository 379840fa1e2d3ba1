/*
 * Scores a mission's medals in the PlayerPrefs key "medalhas". Start seeds that key, then waits
 * until mainB reports HP and SP above zero before scoring begins. FixedUpdate then applies each
 * penalty or bonus at most once, because each flag turns itself off when it fires.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

[System.Serializable]
public class contadorDeMedalhas : MonoBehaviour{
	public int numeroMissao;
	public int Hp;
	public int erros = 5;
	[Header("Marque os erros que tiram Medalhas")]
	public bool erroPorPerdaDeHp;
	public bool erroPorCansar;
	public bool erroPorNaoEvoluir;
	private bool pronto;

	
	
	public IEnumerator Start ()
	{
		// The tiredness penalty is forced on whatever the inspector says.
		erroPorCansar = true;
		// The count starts at 4 when evolving can earn the fifth medal, and at 5 otherwise. For
		// example, with evolution tracked: 4, then damage gives 3, then evolving gives 4.
		PlayerPrefs.SetInt("medalhas",4);
		if(!erroPorNaoEvoluir) PlayerPrefs.SetInt("medalhas",5);
		while(mainB.HP<=0) yield return new WaitForSeconds(0.1f);
		while(mainB.SP<=0) yield return new WaitForSeconds(0.1f);
		// Scoring starts only after both waits above end, so HP and SP read before mainB is ready
		// do not count as losses.
		pronto = true;
	}
	
	public void FixedUpdate ()
	{
		if (!pronto) return;
		// Losing any HP costs a medal, but not after mainB.fimfase is set.
		if (mainB.HPmax != mainB.HP&&erroPorPerdaDeHp&&!mainB.fimfase) {
			erroPorPerdaDeHp = false;
			erros = PlayerPrefs.GetInt("medalhas");
			erros--;
			PlayerPrefs.SetInt("medalhas",erros);
			Debug.Log("Perdeu HP e menos medalha");
		}
		if (mainB.SP <= 10&&erroPorCansar) {
			erroPorCansar = false;
			erros = PlayerPrefs.GetInt("medalhas");
			erros--;
			PlayerPrefs.SetInt("medalhas",erros);
			Debug.Log("Cansou e menos medalha");
		}
		// An evolution gauge of 99 or more adds a medal back.
		if (mainB.evoGauge >=99&&erroPorNaoEvoluir) {
			erroPorNaoEvoluir = false;
			erros = PlayerPrefs.GetInt("medalhas");
			erros++;
			PlayerPrefs.SetInt("medalhas",erros);
			Debug.Log("Evoluiu e ganhou medalha");
		}
	}
}
