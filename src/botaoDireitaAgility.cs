/*
 * When ehBotaoDireita is set, a click moves the digimon one lane right: esquerda goes to meio,
 * meio goes to direita, and direita stays.
 */
using UnityEngine;

[System.Serializable]
public class botaoDireitaAgility : MonoBehaviour
{
	public bool ehBotaoDireita;

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
	}

	public virtual void OnMouseDown ()
	{
		if (this.ehBotaoDireita == true) if (mainAG.posDigimon == "meio") mainAG.posDigimon = "direita"; else if (mainAG.posDigimon == "esquerda") mainAG.posDigimon = "meio";
		// The same shift is applied to mainHP's lane.
		if (this.ehBotaoDireita == true) if (mainHP.posDigimon == "meio") mainHP.posDigimon = "direita"; else if (mainHP.posDigimon == "esquerda") mainHP.posDigimon = "meio";
	}
}
