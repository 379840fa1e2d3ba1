/*
 * Clicking stores fase in mainS.faseEscolhida and sets selecaoFase.posiciona to true.
 */
using UnityEngine;

public class BotaoFase : MonoBehaviour {

	public int fase;

	public void Start () {
	
	}

	public void Update () {
	
	}

	public void OnMouseDown () {
		selecaoFase.posiciona=true;
		mainS.faseEscolhida=fase;
	}
}
