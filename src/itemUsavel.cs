/*
 * A slot for an item whose count is the int saved under nomeItem. It labels itself with
 * displayName and covers itself with fundoPreto and interrogacao when the count is 0 or below.
 * Each physics step it copies the count into numeroAutom, and a click opens menuPopUp while the
 * count is above zero.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public class itemUsavel : MonoBehaviour
{
	public string nomeItem;
	public string displayName;
	public GameObject fundoPreto;
	public GameObject interrogacao;
	public GameObject numeroAutom;
	public GameObject texto;
	public GameObject menuPopUp;
	public GameObject clone;
	public int aux;

	public virtual void Start()
	{
		Debug.Log(Application.loadedLevel);
		((Text) texto.GetComponent(typeof(Text))).text = displayName;
		if (PlayerPrefs.GetInt(nomeItem) <= 0)
		{
			{
				((SpriteRenderer) fundoPreto.GetComponent(typeof(SpriteRenderer))).enabled = true;
				((SpriteRenderer) interrogacao.GetComponent(typeof(SpriteRenderer))).enabled = true;
				((Text) texto.GetComponent(typeof(Text))).text = "";
			}
		}
		return;
	}


	public virtual void FixedUpdate()
	{
		// Repeats the Start check every step, so the slot locks as soon as the count drops;
		// nothing in this class hides the cover again.
		if (PlayerPrefs.GetInt(nomeItem) <= 0)
		{
			{
				((SpriteRenderer) fundoPreto.GetComponent(typeof(SpriteRenderer))).enabled = true;
				((SpriteRenderer) interrogacao.GetComponent(typeof(SpriteRenderer))).enabled = true;
				((Text) texto.GetComponent(typeof(Text))).text = "";
			}
		}
		aux = PlayerPrefs.GetInt(nomeItem);
		if (numeroAutom!=null)
		{
			((numeroAutomatico) numeroAutom.gameObject.GetComponent(typeof(numeroAutomatico))).numero = aux;
		}
		// At 0 the counter object is destroyed. Unity's == then reports numeroAutom as null, so
		// later steps skip it.
		if (aux==0)
		{
			if (numeroAutom!=null)
			{
				UnityEngine.Object.Destroy(numeroAutom.gameObject);
			}
		}
		return;
	}


	public virtual System.Collections.IEnumerator OnMouseDown()
	{
		// aux is the count read in the most recent FixedUpdate. The popup spawns at the main
		// camera's x and y with z fixed at -50, and the 0.5-second wait runs after it appears.
		if (aux > 0)
		{
			UnityEngine.Object.Instantiate(menuPopUp, new Vector3(UnityEngine.Camera.main.transform.position.x, UnityEngine.Camera.main.transform.position.y, -50), Quaternion.identity);
			yield return new WaitForSeconds(0.5F);
		}
	}

	public virtual void Main()
	{
		return;
	}


}
