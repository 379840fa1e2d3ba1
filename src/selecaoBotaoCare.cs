/*
 * Colours a care button red while main.selecaobotao names its action and green otherwise, checking
 * again every physics step. The comida, brincar and limpa flags correspond to the strings
 * "comida", "brincar" and "limpa".
 */
using System;
using UnityEngine;

[System.Serializable]
public class selecaoBotaoCare : MonoBehaviour
{

	public bool comida;
	public bool brincar;
	public bool limpa;
	
	public void Start ()
	{
	
	}

	public void FixedUpdate ()
	{
		// If more than one flag is set, the last check decides the colour, so limpa overrides
		// brincar, which overrides comida.
		if (comida) {
						if (main.selecaobotao == "comida") {
								(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = Color.red;
						} else {
								(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = Color.green;
						}
				}

		if (brincar) {

			if (main.selecaobotao == "brincar") {
				(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = Color.red;
			} else {
				(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = Color.green;
			}
		}

		if (limpa) {
			if (main.selecaobotao == "limpa") {
				(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = Color.red;
			} else {
				(gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = Color.green;
			}
		}
	}
}
