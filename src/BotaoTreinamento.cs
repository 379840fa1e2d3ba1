/*
 * One of five training-stat buttons: the inspector flags pick which stat it stands for. A click,
 * accepted only while mainT.startTreinamento is false, writes that stat's name into
 * mainT.TreinamentoSelecionado and moves the selection highlight and the confirm button under it.
 * Start first parks both shared objects at x 15.
 */
using UnityEngine;

[System.Serializable]
public class BotaoTreinamento : MonoBehaviour {

		public GameObject botaoConf;
	
	public GameObject animacaoSelecao;
	/// <summary>
	/// Meant to have one flag true; if several are, the blocks run in the order Power, Speed, Acc,
	/// Hp, Stamina, and the last true one sets the name and positions.
	/// </summary>
	public bool POWER;
	public bool SPEED;
	public bool ACC;
	public bool HP;
	public bool STAMINA;


	
public BotaoTreinamento (){}

public void Start (){
	int botaoConfX = 15;
		botaoConf.transform.position = new Vector3(botaoConfX,botaoConf.transform.position.y,botaoConf.transform.position.z);
	int animaX = 15;
	animacaoSelecao.transform.position = new Vector3(animaX,animacaoSelecao.transform.position.y,animacaoSelecao.transform.position.z);
	
	float animaY = 3.4f;
	animacaoSelecao.transform.position = new Vector3(animacaoSelecao.transform.position.x, animaY, animacaoSelecao.transform.position.z);
	
	
	
	
	
	
	
}

public void FixedUpdate (){
	
}

public void OnMouseDown (){
	// Clicks are ignored while training runs, so the chosen stat can't change mid-session.
	if(mainT.startTreinamento == false)
	{
		if(POWER)
		{
			float animap = -6.21f;
		animacaoSelecao.transform.position = new Vector3(animap,animacaoSelecao.transform.position.y,animacaoSelecao.transform.position.z);
		


//primeiro coloca o treinamento em power
			mainT.TreinamentoSelecionado = "Power";
			
			float botaop = -6.39f;
		botaoConf.transform.position = new Vector3(botaop,botaoConf.transform.position.y,botaoConf.transform.position.z);
		
		}
		
		if(SPEED)
		{
			// These strings must match the comparisons in mainT.Update exactly ("Speed", not
			// "SPEED"), or the finished training adds to no stat.
			mainT.TreinamentoSelecionado = "Speed";
			
			float animap = -3.56f;
		animacaoSelecao.transform.position = new Vector3(animap,animacaoSelecao.transform.position.y,animacaoSelecao.transform.position.z);
		
			
				float botaop = -3.76f;
		botaoConf.transform.position = new Vector3(botaop,botaoConf.transform.position.y,botaoConf.transform.position.z);
		
			
		}
		
		if(ACC)
		{
			mainT.TreinamentoSelecionado = "Acc";
			
			
			float animap = 4.83f;
		animacaoSelecao.transform.position = new Vector3(animap,animacaoSelecao.transform.position.y,animacaoSelecao.transform.position.z);
		
			
				float botaop = 4.54f;
		botaoConf.transform.position = new Vector3(botaop,botaoConf.transform.position.y,botaoConf.transform.position.z);
		
		
			
		}
		if(HP)
		{
			mainT.TreinamentoSelecionado = "Hp";
			
			float animap = 2.09f;
		animacaoSelecao.transform.position = new Vector3(animap,animacaoSelecao.transform.position.y,animacaoSelecao.transform.position.z);
		
			
				float botaop = 1.85f;
		botaoConf.transform.position = new Vector3(botaop,botaoConf.transform.position.y,botaoConf.transform.position.z);
		
		
			
		}
		
		
		if(STAMINA)
		{
			mainT.TreinamentoSelecionado = "Stamina";
			
			float animap = -0.8f;
		animacaoSelecao.transform.position = new Vector3(animap,animacaoSelecao.transform.position.y,animacaoSelecao.transform.position.z);
		
			
				float botaop = -0.99f;
		botaoConf.transform.position = new Vector3(botaop,botaoConf.transform.position.y,botaoConf.transform.position.z);
		
		
		
			
		}
		
		//Depois coloca o botao de confirmação/cancelar treino no final do digimon.
		
		
	float botao = 1.5f;
	// Only y is set here, and x comes from the branch above. With no flag set, the confirm button
	// rises to y 1.5 at whatever x it already had, which is 15 right after Start.
	botaoConf.transform.position = new Vector3(botaoConf.transform.position.x, botao,botaoConf.transform.position.z);
		

	}
}
}
