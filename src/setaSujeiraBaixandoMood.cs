/*
 * Shows this object's sprite six seconds after objects tagged "sujeira" appear, and hides it in
 * any physics step where none exist.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class setaSujeiraBaixandoMood : MonoBehaviour
{
	public GameObject[] vetor;
	public bool flag;
	public void Start ()
	{
	
	}

	public void FixedUpdate ()
	{
		vetor = GameObject.FindGameObjectsWithTag ("sujeira");
		if (vetor.Length > 0) {
			// flag limits this to one delay coroutine per appearance of dirt. It resets once the
			// dirt is gone, so dirt that returns starts a new delay.
			if(!flag)
				StartCoroutine(chama());

			flag=true;

		} else {
			(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).enabled=false;
			flag=false;
		}
	}

	public IEnumerator chama(){
		yield return new WaitForSeconds(6);
		(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).enabled=true;
	}
}
