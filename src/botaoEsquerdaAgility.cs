/*
 * A click moves the agility digimon one lane left (direita to meio, meio to esquerda, esquerda
 * stays); ehBotaoDireita is not read.
 */
using UnityEngine;

[System.Serializable]
public class botaoEsquerdaAgility : MonoBehaviour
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
		if (mainAG.posDigimon == "meio") mainAG.posDigimon = "esquerda"; else if (mainAG.posDigimon == "direita") mainAG.posDigimon = "meio";
	}
}
