/*
 * Coliseum rank button: if saved money covers preco, it pays, passes difficulty values through
 * main's static fields, records the rank and loads a battle scene.
 */
using UnityEngine;

public class playColiseum : MonoBehaviour 
{
	public int rank;
	public int preco;
	public float hpMultiplier;
	public int danoMultiplier;
	public int danoAdicionado;
	

	void Start () 
	{
	  
	}

	void Update () 
	{
	}

	void OnMouseDown()
	{
		if(PlayerPrefs.GetInt("dinheiro") >= preco)
		{
			main.adicaoInt("dinheiro",-preco);
			PlayerPrefs.SetInt("ehMissao",0);
			main.ColiseumDificult = danoAdicionado;
			main.ColiseumHp = hpMultiplier;
			main.ColiseumMultiplier = danoMultiplier;
			PlayerPrefs.SetInt("rankJogado",rank);
			// Scene 3 when mostrarScanTutorial is 0, otherwise scene 114.
			if(PlayerPrefs.GetInt("mostrarScanTutorial") == 0)
			Application.LoadLevel(3);
			else
			Application.LoadLevel(114);
		}
	}
}
