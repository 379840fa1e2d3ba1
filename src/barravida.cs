/*
 * Scales the bar object's X to show current health against the HP maximum read once at Start, with
 * 5 as the full width.
 */
using System;
using UnityEngine;

[Serializable]
public class barravida : MonoBehaviour
{
	public GameObject barra;
	public float HPatual;
	public float HPmaximo;
	public float scalax;
	public virtual void Start ()
	{
		HPmaximo = main.hp;
		int larguraInicial = 5;
		Vector3 escala = barra.transform.localScale;
		escala.x = larguraInicial;
		barra.transform.localScale = escala;
		scalax = larguraInicial;
	}

	public virtual void FixedUpdate ()
	{
		HPatual = mainB.HP;
		// For example, HP 15 of a 30 maximum gives 5 × 0.5 = 2.5. Later changes to main.hp do not
		// reach HPmaximo.
		float largura = scalax * (HPatual / HPmaximo);
		Vector3 escala = barra.transform.localScale;
		escala.x = largura;
		barra.transform.localScale = escala;
	}

	public virtual void Main ()
	{
	}
}
