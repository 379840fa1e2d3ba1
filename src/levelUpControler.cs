/*
 * In scene 2, when main.LevelAnimation is set, clears it and spawns pref 0.9 seconds later. Each
 * physics step after that, the clone is moved to the Digimon object's position.
 */
using UnityEngine;
using System.Collections;
using System;

public class levelUpControler : MonoBehaviour
{
	public GameObject digi;
	public GameObject pref;
	public GameObject clone;

	public virtual void Start()
	{
		// Found by exact name; it must exist once a clone is present.
		digi = GameObject.Find("Digimon");
		return;
	}


	public virtual void FixedUpdate()
	{
		if (main.LevelAnimation==true)
		{
			if (Application.loadedLevel==2)
			{
				// Clearing the flag before starting the coroutine keeps the next step from
				// starting it again.
				main.LevelAnimation = false;
				StartCoroutine_Auto(chama());
			}
		}
		if (clone!=null)
		{
			clone.transform.position = digi.transform.position;
		}
		return;
	}


	public virtual System.Collections.IEnumerator chama()
	{
		yield return new WaitForSeconds(0.9F);
		clone = (GameObject) UnityEngine.Object.Instantiate(pref);
	}

	public virtual void Main()
	{
		return;
	}


}
