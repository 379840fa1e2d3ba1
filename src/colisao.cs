using UnityEngine;


[System.Serializable]
public class colisao : MonoBehaviour {

	//usado para ver se há relação de posição entre o digimon e o alvo.
		public GameObject alvo;
	
//a posicao Y que a bola entra
public float posy;

//verifica se esta subindo
public bool subindo;

//a altura máxima que a bola ira ate subida
public float altura;

public int intervalo;

public float velocidade;

	public colisao (){}

	public void Start (){
	//verifica a posição y da bola.
posy = gameObject.transform.position.y;


	
}

public void Update (){
	
}

/// <summary>
/// Only scenes 40 and 41 score hits. Each shot tagged tiro gives one point to that scene's counter
/// and is destroyed so it cannot score twice.
/// </summary>
public void OnCollisionEnter2D (Collision2D coll) {
	//colisao do exercicios de postura
		if(Application.loadedLevel == 40)
		{
	
		if(coll.gameObject.tag == "tiro")
			{
			mainAT.pontosAT++;
			
			Destroy(coll.gameObject);
			 
			}

		}
		
		//colisao do exercicio de acerto de tiros
		
		if(Application.loadedLevel == 41)
		{
			if(coll.gameObject.tag == "tiro")
			{
			mainAC.pontosAC++;
			
			Destroy(coll.gameObject);
			
			}

		}
	

}


}
