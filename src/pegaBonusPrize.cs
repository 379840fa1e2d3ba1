/*
 * Clicking the prize credits quantidade of item, plays the effect, then after one second loads
 * scene 2.
 */
using UnityEngine;
using System.Collections;

public class pegaBonusPrize : MonoBehaviour 
{
	public int quantidade;
	public string item;
	public GameObject prefabExpl;
	public GameObject prefabRect;
	/// <summary>
	/// Static, so one click locks every prize instance until some instance's Start resets it.
	/// </summary>
	public static bool podeClicar = true;
	void Start () 
	{
		podeClicar = true;
	}

	/// <summary>
	/// Unity runs this as a coroutine, which lets the one-second wait happen.
	/// </summary>
	public IEnumerator OnMouseDown()
	{
		if(podeClicar)
		{
			podeClicar = false;
			main.adicaoInt(item,quantidade);
			StartCoroutine(main.recalculaItens());
			if(PlayerPrefs.GetInt("Som") == 1)
			audio.Play();
			Instantiate(prefabExpl,gameObject.transform.position, Quaternion.identity);
			yield return new WaitForSeconds(1);
			Application.LoadLevel(2);
		}
	}
}
