/*
 * Holds a prop GameObject reference; its Start, FixedUpdate and Main bodies are empty.
 */
using System;
using UnityEngine;

[Serializable]
public class passaFome : MonoBehaviour
{
	public GameObject prop;

	public passaFome()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void Main()
	{
	}
}
