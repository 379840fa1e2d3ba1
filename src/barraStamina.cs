/*
 * Scales the bar object's X to show current stamina. Start sets the bar to width 5 and keeps that
 * as the full width. Each physics step shrinks it in proportion to mainB.SP.
 */
using System;
using UnityEngine;

[Serializable]
public class barraStamina : MonoBehaviour
{
	public GameObject barra;
	public float SPatual;
	public float SPmaximo;
	public float scalax;
	public virtual void Start ()
	{
		SPmaximo = main.stamina;
		int larguraInicial = 5;
		Vector3 escala = barra.transform.localScale;
		escala.x = larguraInicial;
		barra.transform.localScale = escala;
		scalax = larguraInicial;
	}

	public virtual void FixedUpdate ()
	{
		SPatual = mainB.SP;
		// The maximum here is 50 + 1.5 × main.stamina rather than SPmaximo; e.g. stamina 20 gives
		// 80, so SP 40 yields width 5 × 0.5 = 2.5.
		float largura = scalax * (SPatual / (50f + main.stamina * 1.5f));
		Vector3 escala = barra.transform.localScale;
		escala.x = largura;
		barra.transform.localScale = escala;
	}

	public virtual void Main ()
	{
	}
}
