/*
 * A clickable control that turns the referenced character: a click sets mainB.viradoPara to right
 * or left and mirrors the character by negating its scale X.
 */
using System;
using UnityEngine;

[Serializable]
public class direitaEsquerda : MonoBehaviour
{
	public bool ehDireita;
	public GameObject digimon;
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
	}

	public virtual void OnMouseDown ()
	{
		if (ehDireita) {
			mainB.viradoPara = "direita";
			// Right means non-positive scale X and left means non-negative, so the scale is
			// negated only on a sign mismatch and repeated clicks change nothing.
			if (!(digimon.transform.localScale.x <= 0f)) {
				float escalaX = digimon.transform.localScale.x * -1f;
				Vector3 escala = digimon.transform.localScale;
				escala.x = escalaX;
				digimon.transform.localScale = escala;
			}
			return;
		}
		mainB.viradoPara = "esquerda";
		if (!(digimon.transform.localScale.x >= 0f)) {
			float escalaX = digimon.transform.localScale.x * -1f;
			Vector3 escala = digimon.transform.localScale;
			escala.x = escalaX;
			digimon.transform.localScale = escala;
		}
	}

	public virtual void Main ()
	{
	}
}
