/*
 * Shows the one egg sprite named by the saved QualOvo preference, then moves to another scene
 * after a fixed delay. Start schedules inicia, hides all five egg renderers, and enables the one
 * whose stored name matches. inicia then loads the scene at build index 2.
 */
using System;
using UnityEngine;

[Serializable]
public class ovoAnimacao : MonoBehaviour
{
	public GameObject ovoRed;

	public GameObject ovoBlue;

	public GameObject ovoYellow;

	public GameObject ovoGreen;

	public GameObject ovoPurple;

	public ovoAnimacao()
	{
	}

	public virtual void Start()
	{
		// Scheduled first, so the delay counts from the start of this scene; inicia fires 10.2
		// seconds later.
		Invoke("inicia", 10.2f);
		((Renderer)(SpriteRenderer)ovoRed.GetComponent(typeof(SpriteRenderer))).enabled = false;
		((Renderer)(SpriteRenderer)ovoBlue.GetComponent(typeof(SpriteRenderer))).enabled = false;
		((Renderer)(SpriteRenderer)ovoGreen.GetComponent(typeof(SpriteRenderer))).enabled = false;
		((Renderer)(SpriteRenderer)ovoYellow.GetComponent(typeof(SpriteRenderer))).enabled = false;
		((Renderer)(SpriteRenderer)ovoPurple.GetComponent(typeof(SpriteRenderer))).enabled = false;
		// All five eggs are hidden before these checks, so a stored string matching none of the
		// five names leaves every egg hidden.
		if (PlayerPrefs.GetString("QualOvo") == "amarelo")
		{
			((Renderer)(SpriteRenderer)ovoYellow.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
		if (PlayerPrefs.GetString("QualOvo") == "vermelho")
		{
			((Renderer)(SpriteRenderer)ovoRed.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
		if (PlayerPrefs.GetString("QualOvo") == "azul")
		{
			((Renderer)(SpriteRenderer)ovoBlue.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
		if (PlayerPrefs.GetString("QualOvo") == "verde")
		{
			((Renderer)(SpriteRenderer)ovoGreen.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
		if (PlayerPrefs.GetString("QualOvo") == "roxo")
		{
			((Renderer)(SpriteRenderer)ovoPurple.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void inicia()
	{
		Application.LoadLevel(2);
	}

	public virtual void Main()
	{
	}
}
