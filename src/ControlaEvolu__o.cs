/*
 * Five seconds after starting, it runs the evolui coroutine of the Digivice on the linked object,
 * hosted by this component.
 */
using System;
using UnityEngine;

[Serializable]
public class ControlaEvolução : MonoBehaviour
{
	public GameObject digivice;

	public virtual void Start()
	{
		Invoke("chamaevo", 5);
	}

	public virtual void Update()
	{
	}

	public virtual void chamaevo()
	{
		StartCoroutine(((Digivice)digivice.GetComponent(typeof(Digivice))).evolui());
	}

	public virtual void Main()
	{
	}
}
