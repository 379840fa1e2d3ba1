/*
 * A theme browser. On every physics step the camera is placed 1.5 right of and 2 above temas[aux].
 * mudaDireita and mudaEsquerda move aux within 0 to quantidadeTemas.
 */
using UnityEngine;

public class mainTheme : MonoBehaviour
{
	public GameObject[] temas;
	
	/// <summary>
	/// Static and not reset in Start, so the selection is shared by all instances and keeps its
	/// value.
	/// </summary>
	public static int aux;
	
	public GameObject atual;
	
	public int quantidadeTemas;
	
	public GameObject[] todos;
	
	public GameObject camer;

	public mainTheme()
	{
	}
	static mainTheme()
	{
	}

	public virtual void Start()
	{
		// Turns the theme count into the last valid index: a count of 4 becomes 3, so mudaDireita
		// stops at temas[3].
		quantidadeTemas--;
		// Start frames temas[0] even when aux is nonzero; FixedUpdate then moves the camera to
		// temas[aux].
		float novoX = temas[0].gameObject.transform.position.x + 1.5F;
		Vector3 posicaoX = camer.gameObject.transform.position;
		posicaoX.x = novoX;
		camer.gameObject.transform.position = posicaoX;
		float novoY = temas[0].gameObject.transform.position.y + 2;
		Vector3 posicaoY = camer.gameObject.transform.position;
		posicaoY.y = novoY;
		camer.gameObject.transform.position = posicaoY;
		return;
	}


	public virtual void FixedUpdate()
	{
		float novoX = temas[aux].gameObject.transform.position.x + 1.5F;
		Vector3 posicaoX = camer.gameObject.transform.position;
		posicaoX.x = novoX;
		camer.gameObject.transform.position = posicaoX;
		float novoY = temas[aux].gameObject.transform.position.y + 2;
		Vector3 posicaoY = camer.gameObject.transform.position;
		posicaoY.y = novoY;
		camer.gameObject.transform.position = posicaoY;
		return;
	}


	public virtual void mudaDireita()
	{
		// This clamps aux: with a last index of 3, aux at 3 stays 3 instead of reaching 4.
		if ((aux + 1) > quantidadeTemas)
		{
			aux = quantidadeTemas;
		}
		else
		{
			aux = (aux + 1);
		}
	}


	public virtual void mudaEsquerda()
	{
		if ((aux - 1) < 0)
		{
			aux = 0;
		}
		else
		{
			aux = (aux - 1);
		}
	}


	public virtual void Main()
	{
		return;
	}


}
