using UnityEngine;
using System; //pega a hora do celular

[System.Serializable]
public class Tempo : MonoBehaviour {

	public DateTime tempoInicial; //variável como se fosse a data de "agora"
	
	public DateTime tempoAtual; //futuramente a data de "agora"

	public static DateTime tempoSalvo;  //usa DateTime pois são datas, com mês ano tempo, ou seja, o jogador pode desligar o jogo por 500 anos.
	public static double tempoCorrido; 
	//double serve para armazenar variáveis de precisão maior.
	
	//TimeSpan calcula a diferença entre duas datas;
	
	public TimeSpan diferenca;
	
	public int segundos; //diferença em segundos entre o ponto salvo e o ponto atual.

	public int minutos;
	
	public int horas;
	
	public int dias;
	
	public int meses;
	
	public int ano;
	
	
	public Tempo (){}
	
	public void Awake (){
		
		}
//neste código está permitido apenas calcular a diferença de tempo entre um botão apertado e o outro.

	public void Start (){ //está sendo usado para fazer a diferença de tempo entre quitar e voltar para o jogo

		tempoInicial = DateTime.Now; //pega a hora do sistema (Data e hora do celular)
		
		// A missing or unparsable TimeOnExit counts as no time away, so diferenca becomes zero.
		if (!DateTime.TryParse(PlayerPrefs.GetString("TimeOnExit"), out tempoSalvo))
			tempoSalvo = tempoInicial;
		
		diferenca = tempoInicial - tempoSalvo;
		
// The key is cleared after reading; adicionaTempo rewrites it one second later.
PlayerPrefs.DeleteKey("TimeOnExit");

		Invoke("adicionaTempo",1);	
	
			
		
	}
	
	public void FixedUpdate (){
		
	}

	public void OnMouseDown (){
		
		//DEBUG da hora inicial
		Debug.Log(tempoInicial);
		
		tempoAtual = DateTime.Now; //variavel retorna a data atual do relógio de quem usa o app
				
		//Debug: Mostra a data atualizada
		Debug.Log(tempoAtual);
		
		diferenca = tempoAtual - tempoSalvo;
		
		//DEBUG: mostra diferença no tempo inteiro:
		Debug.Log(diferenca);
		
		//diferença em segundos
		segundos = diferenca.Seconds;
		
		Debug.Log(segundos);
		
		Debug.Log(diferenca.Days);
		
	}
  

	public void adicionaTempo (){
		
		
		tempoCorrido += 1;
		
		// Saved every second so that the last write before the app closes serves as the exit time.
		// It uses the local culture format, so TryParse must run under the same culture.
		PlayerPrefs.SetString("TimeOnExit", DateTime.Now.ToString());
		
	
		
		Invoke("adicionaTempo",1);	
		
			}


}
