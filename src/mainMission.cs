/*
 * A mission browser that shows one missao at a time and copies its description and name into the
 * descricao and titulo texts. Stepping left or right runs as a coroutine that plays a transition
 * animation before swapping the mission. Start also saves ehMissao as 1.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public class mainMission : MonoBehaviour
{
	public GameObject missaoNaTela;
	public GameObject textoNomeDaMissao;
	public GameObject textoDescricaoDaMissao;
	public GameObject[] missoes;
	/// <summary>
	/// An index into missoes; Start needs it in range, and the coroutines keep it between 0 and
	/// Length-1.
	/// </summary>
	public int missaoAtual;
	public bool apertouDireita;
	public bool apertouEsquerda;
	public GameObject animacaoTrocaMissao;
	/// <summary>
	/// True after construction and after each swap coroutine ends, whether or not a swap took
	/// place.
	/// </summary>
	public bool flag;
	
	public mainMission()
	{
		flag = true;
	}
	
	/// <summary>
	/// paraAtualizar is set before atualizaMedal is called on the shown mission.
	/// </summary>
	public virtual void Start()
	{
		((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).estaVisivel = true;
		((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).paraAtualizar = true;
		((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).atualizaMedal();
		((Text) descricao.GetComponent(typeof(Text))).text = ((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).descricao;
		((Text) titulo.GetComponent(typeof(Text))).text = ((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).nomeMissao;
		PlayerPrefs.SetInt("ehMissao", 1);
		return;
	}
	
	
	public virtual System.Collections.IEnumerator trocaMissaoDireita()
	{
		apertouDireita = false;
		// With 3 missions, index 1 moves to 2; at index 2 the check fails, and only the flags
		// reset, with no animation.
		if (missaoAtual < ((missoes).Length - 1))
		{
			UnityEngine.Object.Instantiate(animacaoTrocaMissao, new Vector3(0, 0, 0), Quaternion.identity);
			// The 0.4-second wait lets the transition play before the old mission is hidden and
			// the texts change.
			yield return new WaitForSeconds(0.4F);
			((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).estaVisivel = false;
			missaoAtual = (missaoAtual + 1);
			((Text) descricao.GetComponent(typeof(Text))).text = ((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).descricao;
			((Text) titulo.GetComponent(typeof(Text))).text = ((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).nomeMissao;
			((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).estaVisivel = true;
			((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).paraAtualizar = true;
			((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).atualizaMedal();
		}
		flag = true;
	}

	public virtual System.Collections.IEnumerator trocaMissaoEsquerda()
	{
		apertouEsquerda = false;
		// At index 0 nothing moves; otherwise the index drops by one.
		if (missaoAtual > 0)
		{
			UnityEngine.Object.Instantiate(animacaoTrocaMissao, new Vector3(0, 0, 0), Quaternion.identity);
			yield return new WaitForSeconds(0.4F);
			((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).estaVisivel = false;
			// Unlike stepping right, this path does not call atualizaMedal on the newly shown
			// mission.
			missaoAtual = (missaoAtual - 1);
			((Text) descricao.GetComponent(typeof(Text))).text = ((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).descricao;
			((Text) titulo.GetComponent(typeof(Text))).text = ((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).nomeMissao;
			((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).estaVisivel = true;
			((missao) missoes[missaoAtual].gameObject.GetComponent(typeof(missao))).paraAtualizar = true;
		}
		flag = true;
	}

	public virtual void Main()
	{
		return;
	}


	/// <summary>
	/// Both descricao and titulo need a Text component.
	/// </summary>
	public GameObject descricao;
	
	public GameObject titulo;
}
