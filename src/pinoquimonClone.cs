/*
 * Fires tiro from a fixed point every five seconds for as long as the object lives.
 */
using UnityEngine;
using System.Collections;

public class pinoquimonClone : MonoBehaviour 
{
	public GameObject tiro;
	public GameObject clone;
	void Start () 
	{
		StartCoroutine(atira());
	}

	void Update () 
	{
	
	}
	public IEnumerator atira()
	{
		while( true)
		{
		clone = (GameObject)Instantiate(tiro);
		Vector3 escala = clone.transform.localScale;
		// Negating the x scale mirrors the shot; clone keeps only the latest one.
		escala.x = escala.x * -1;
		clone.transform.localScale = escala;
		clone.transform.position = new Vector3(-6.71f, -1.26f , 0);
		yield return new WaitForSeconds(5);
		}
	}
}
