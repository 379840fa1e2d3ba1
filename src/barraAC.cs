/*
 * Scales this bar's width with mainAC.pontosAC, full at 30 points.
 */
using UnityEngine;


[System.Serializable]
public class barraAC : MonoBehaviour {

	public float scalainicial;

	
	public barraAC (){
	
	scalainicial = 6.44f;
}

public void Start (){
	
//opera a barra para preencher ela toda em 30 pontos.
	float scalay = 1.6f; 
	gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x, scalay, gameObject.transform.localScale.z);
	
	// Turns the full width 6.44 into a width per point of about 0.215; Start runs once, so the
	// division is not repeated.
	scalainicial /= 30; //30 é a pontuacao máxima que o jogo pode dar

}

public void Update (){
	if(mainAC.pontosAC == 0)
	{
		int scalax = 0;
	gameObject.transform.localScale = new Vector3(scalax, gameObject.transform.localScale.y, gameObject.transform.localScale.z);
	}
	else
	if (mainAC.pontosAC >= 30)
	{
		float scalax = 6.44f;
		gameObject.transform.localScale = new Vector3(scalax, gameObject.transform.localScale.y, gameObject.transform.localScale.z);
	}
	else
	{
		// Between 1 and 29 points the width is linear, e.g. 15 points gives 15 × 0.2147 ≈ 3.22,
		// half the bar.
		float scalax = mainAC.pontosAC * scalainicial;
	gameObject.transform.localScale = new Vector3(scalax, gameObject.transform.localScale.y, gameObject.transform.localScale.z);
	}
}
}
