using UnityEngine;

[System.Serializable]
public class mainAC : MonoBehaviour {
	
			public static string posDigimon; //variavel que diz que está em cima ou em baixo.
	
		public GameObject digimon; //comparado com a posição y da bola, para ter um alvo.
		
		public static int pontosAC;//pontos do jogo
	
		public static string estadoTreinamento; //estadotreinamento. Exemplo: Iniciou, Completou, Reiniciar;
		
public static int tiros; //total de tiros dados.

public static int vida; //tempo que o usuario tem para atingir os 30 pontos.

public static int pontosGanhos;//final Ganho pelo usuario

	
	public mainAC (){}

	public void Start (){
	
		estadoTreinamento = "iniciou"; //iniciou o jogo
		
		pontosAC = 0; //zero pontos no inicio do jogo
	
		tiros = 0; //zero tiros iniciais

		
}


public void Update (){

	Debug.Log(tiros);
	Debug.Log(pontosAC);
	
	// Once 30 points are reached, fewer shots earn more: up to 35 shots gives 4, 36 to 40 gives 3,
	// 41 to 45 gives 2, over 45 gives 1. The check and Save run again every frame.
	if(pontosAC >=30) //se os pontosAC passarem de 30. Ou seja, o usuario atingiu o total
	{
		estadoTreinamento = "completou"; // caso passe, o jogo completou.
		
		if(tiros <= 35)
		{ pontosGanhos = 4; 
		}
		
		if(tiros > 35)
		{ pontosGanhos = 3; 
		}
		
		if(tiros > 40)
		{ pontosGanhos = 2; 
		}
		
		if(tiros > 45)
		{ pontosGanhos = 1; 
		}

		main.Save();	
	} 
}

}
