/*
 * Reveals a star rank read from starRankAnimacao: every star below the last is shown at once, and
 * after two seconds the last star appears with pref spawned at its position.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class animacaoColiseumResults : MonoBehaviour
{
	
	public GameObject[] stars;

	public GameObject pref;
	
	public int aux;

	public int i;

	public animacaoColiseumResults ()
	{
	}

	public virtual IEnumerator Start ()
	{
		
		aux = PlayerPrefs.GetInt ("starRankAnimacao");

		// With a rank of 3, indices 1 and 0 are shown now and index 2 after the wait.
		for (i = aux - 2; i >= 0; i--) {
			((SpriteRenderer) stars [i].gameObject.GetComponent (typeof(SpriteRenderer))).enabled = true;
		}
		
		yield return new WaitForSeconds (2);

			((SpriteRenderer) stars [aux - 1].gameObject.GetComponent (typeof(SpriteRenderer))).enabled = true;
		
			Instantiate (pref, stars [aux - 1].gameObject.transform.position, Quaternion.identity);
		
		
	}

	public virtual void Update ()
	{
	}
	
	public virtual void Main ()
	{
	}
}
