/*
 * A lock for an item bought with digicoin, removed once the saved flag under nomeLock is 1. A
 * click opens a confirm box if the saved digicoin count covers preco, otherwise a warning box.
 * Both boxes appear 2 units toward negative z from the lock.
 */
using UnityEngine;
using System;

public class lockDigicoin : MonoBehaviour
{
	public string nomeLock;
	public int preco;
	public GameObject quadradoConfirma;
	public GameObject quadradoAvisoNaoTem;
	/// <summary>
	/// Static, so it holds only the last confirm box opened by any lock.
	/// </summary>
	public static GameObject aux;
	public bool reiniciarParaTeste;

	public virtual void Start()
	{
		// When set, relocks the item every time the scene starts.
		if (reiniciarParaTeste==true)
		{
			PlayerPrefs.SetInt(nomeLock, 0);
		}
		return;
	}


	public virtual void FixedUpdate()
	{
		if (PlayerPrefs.GetInt(nomeLock)==1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		return;
	}


	public virtual void OnMouseDown()
	{
		if (PlayerPrefs.GetInt("digicoin")>=preco)
		{
			// The confirm box's unlockDigicoin receives this lock's key and price, so it knows
			// what to unlock and what to charge.
			aux = (GameObject) UnityEngine.Object.Instantiate(quadradoConfirma, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z - 2), Quaternion.identity);
			{
				((unlockDigicoin) aux.gameObject.GetComponent(typeof(unlockDigicoin))).nomeDestrava = nomeLock;
				((unlockDigicoin) aux.gameObject.GetComponent(typeof(unlockDigicoin))).quant = preco;
			}
		}
		else
		{
			UnityEngine.Object.Instantiate(quadradoAvisoNaoTem, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z - 2), Quaternion.identity);
		}
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
