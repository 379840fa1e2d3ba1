/*
 * While the static posiciona is true, each physics step moves this object horizontally onto the
 * "fase"-tagged object whose BotaoFase.fase equals mainS.faseEscolhida.
 */
using System;
using UnityEngine;

[System.Serializable]
public class selecaoFase : MonoBehaviour
{
	public GameObject[] fases;
	[System.NonSerialized]
	public static bool posiciona;
	public void Start ()
	{
		fases = (GameObject[])GameObject.FindGameObjectsWithTag ("fase");
	}

	public void FixedUpdate ()
	{
		if (posiciona) {
			// If several stages match, the last one in the array sets the final x.
			for (int i=0; i< fases.Length; i++) {
				if ((fases [i].GetComponent (typeof(BotaoFase)) as BotaoFase).fase == mainS.faseEscolhida) {
					float tmpvct = fases [i].transform.position.x;
					Vector3 tmp1 = gameObject.transform.position;
					tmp1.x = tmpvct;
					gameObject.transform.position = tmp1;
				}	
			}
		}

	}
}
