/*
 * Results screen. Start moves botaoOk 20 units right. Once mudaPontos.contagemAcabou is true,
 * procedimento runs half a second later and moves the button back. From then on, textoTickets
 * shows main.pontosArena.
 */
using UnityEngine;
using UnityEngine.UI;

public class mainResultsArena : MonoBehaviour
{
	public bool flag;
	public GameObject textoTickets;
	public GameObject botaoOk;

	public mainResultsArena()
	{
		flag = true;
	}

	public virtual void Start()
	{
		float novoX = botaoOk.transform.position.x + 20;
		Vector3 posicao = botaoOk.transform.position;
		posicao.x = novoX;
		botaoOk.transform.position = posicao;
		return;
	}


	public virtual void FixedUpdate()
	{
		// flag lets the Invoke happen only once; after it turns false, the ticket text is
		// refreshed on every step.
		if ((mudaPontos.contagemAcabou==true) && (flag==true))
		{
			flag = false;
			Invoke("procedimento", 0.5F);
		}
		if (flag==false)
		{
			((Text) textoTickets.GetComponent(typeof(Text))).text = main.pontosArena.ToString();
		}
		return;
	}


	public virtual void procedimento()
	{
		float novoX = botaoOk.transform.position.x - 20;
		Vector3 posicao = botaoOk.transform.position;
		posicao.x = novoX;
		botaoOk.transform.position = posicao;
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
