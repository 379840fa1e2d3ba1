using UnityEngine;

[System.Serializable]
public class mainT : MonoBehaviour {
	
	public static string TreinamentoSelecionado = "nada";
	public static string treinoEscolhido = "nada";
		public static bool startTreinamento;

		public GameObject BarraGauge;//barra cebçra
public GameObject Barra;//barra preta
public int aux; //usado para colocar uma barra em contagem regressiva

public GameObject Botaotiro; //misseis desativados
	
	public static int pontosTreino;
	
	public bool tocarSomFinal;
	
	public static bool cancelouTreinamento;
	
		public static int ADDEDstatus;
	
	public mainT (){}

	public void Start (){


	//zerar barra cheia.
	
		int z = 0;
		BarraGauge.transform.localScale = new Vector3(z,BarraGauge.transform.localScale.y,BarraGauge.transform.localScale.z);

	//colocar a barra na posicao correta.

	    int x = 15;
		Barra.transform.position = new Vector3(x,Barra.transform.position.y,Barra.transform.position.z);


}

public void Update (){
	
	// The gauge width is pontosTreino × 0.15; at 56 points it reaches 8.4, which passes the 8.3
	// finish line.
	if(startTreinamento)
	{
		//move a barra para a posi da pontuação
		float xpos = -0.06f;
		Barra.transform.position = new Vector3(xpos, Barra.transform.position.y, Barra.transform.position.z);
		
		//aumenta a barra
		float posicx = pontosTreino * 0.15f;
		
		BarraGauge.transform.localScale = new Vector3(posicx, BarraGauge.transform.localScale.y, BarraGauge.transform.localScale.z);
	}

if(startTreinamento == false)
	{
		//Deixa a barra zerada
				int z = 0;
		BarraGauge.transform.localScale = new Vector3(z,BarraGauge.transform.localScale.y,BarraGauge.transform.localScale.z);

	//colocar a barra na posicao correta.

	    int x = 15;
		Barra.transform.position = new Vector3(x,Barra.transform.position.y,Barra.transform.position.z);

	}
// A full gauge ends the training and gives +3 to the stat named by TreinamentoSelecionado.
if(	BarraGauge.transform.localScale.x >= 8.3f)
	{
	
		startTreinamento = false;
		
		audio.Play();//toca a explosão
		
		//sumir com o gameobject botão para aparecer como se os botoes se atualizassem.
	botaoConfirmacao.somebotao = false;
	
	
	int botaoX = 15;
		Botaotiro.transform.position = new Vector3(botaoX ,Botaotiro.transform.position.y,Botaotiro.transform.position.z);

		
		if(TreinamentoSelecionado =="Power")
		{
				main.power = main.power +3;
				
				ADDEDstatus = 3;
				
		}
		
		if(TreinamentoSelecionado =="Speed")
		{
				main.speed = main.speed +3;
				
				ADDEDstatus = 3;
				
		}
		
		
		if(TreinamentoSelecionado =="Acc")
		{
				main.acc = main.acc +3;
				
				ADDEDstatus = 3;
				
		}
		
		
		if(TreinamentoSelecionado =="Hp")
		{
				main.hp = main.hp +3;
				
				ADDEDstatus = 3;
				
		}
		
		if(TreinamentoSelecionado =="Stamina")
		{
				main.stamina = main.stamina +3;
				
				ADDEDstatus = 3;
				
		}
		
		
		main.Save();
			
	}
		
	// A cancel ends the training with +1 instead of +3.
	if(cancelouTreinamento) //se ele clica no botão de voltar, ele ganha menos pontos.
	{
		cancelouTreinamento = false;
		startTreinamento = false;
		
		audio.Play();//toca a explosão
		
		//sumir com o gameobject botão para aparecer como se os botoes se atualizassem.
	botaoConfirmacao.somebotao = false;
	
	
	int botaoX = 15;
		Botaotiro.transform.position = new Vector3(botaoX ,Botaotiro.transform.position.y,Botaotiro.transform.position.z);

		
		if(TreinamentoSelecionado =="Power")
		{
				main.power++;
			
			ADDEDstatus = 1;
				
		}
		
		if(TreinamentoSelecionado =="Speed")
		{
				main.speed++;
			
			ADDEDstatus = 1;
				
		}
		
		
		if(TreinamentoSelecionado =="Acc")
		{
				main.acc++;
			
					ADDEDstatus = 1;
				
		}
		
		
		if(TreinamentoSelecionado =="Hp")
		{
				main.hp++;
			
				ADDEDstatus = 1;
				
		}
		
		if(TreinamentoSelecionado =="Stamina")
		{
				main.stamina++;
			
				ADDEDstatus = 1;
				
		}
		
	}
	// Saves every frame, whether or not anything changed.
	main.Save();
	}
}
