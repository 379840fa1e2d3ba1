/*
 * On click, saves through main.Save and then loads the level named by mainS.faseEscolhida.
 */
using System;
using UnityEngine;

[Serializable]
public class EscolheFaseConfirma : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		main.Save();
		Application.LoadLevel(mainS.faseEscolhida);
	}

	public virtual void Main()
	{
	}
}
