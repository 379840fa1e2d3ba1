/*
 * Waits 3.8 seconds after Start, then loads the scene whose build index is stored under
 * sceneMissaoEscolhida.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class comecaMissao : MonoBehaviour
{
	public int aux;

	public virtual void Start()
	{
		// Invoke finds comeca by its name string, so renaming that method stops the delayed load.
		Invoke("comeca", 3.8f);
	}

	public virtual void Update()
	{
	}

	public virtual void comeca()
	{
		aux = PlayerPrefs.GetInt("sceneMissaoEscolhida");
		Application.LoadLevel(aux);
	}

	public virtual void Main()
	{
	}
}
