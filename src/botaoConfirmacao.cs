using UnityEngine;
using System.Collections;


[System.Serializable]
public class botaoConfirmacao : MonoBehaviour {

	
	public GameObject botaoAtirar;//só pra trocar de posição modificando em código.
	
	public GameObject selecaoTreino; //objeto que, ao clicar no botão de confirmação ir para longe
	
	public GameObject estatusResultado; //objeto que vai parar entrar na sala
	
	public static bool somebotao; //bool para botoes

	public GameObject b1;
	
	public GameObject b2;
	
	public GameObject b3;
	
	public GameObject b4;
	
	public GameObject b5;

	public Sprite b11;
	
	public Sprite b22;

	public Sprite b33;
	
	public Sprite b44;
	
	public Sprite b55;
	public float scalax;
	
	public float scalay;
	
public GameObject gameObject111;
	
	public GameObject GO;
	
	public GameObject botaoVoltar;


	public botaoConfirmacao (){}

	/// <summary>
	/// Both this button and the shoot button start off screen at x 15.
	/// </summary>
	public void Start (){
		//posicao inicial
	int botaoX = 15;
		gameObject.transform.position = new Vector3(botaoX,gameObject.transform.position.y,gameObject.transform.position.z);

	int atirarX = 15;
		botaoAtirar.transform.position = new Vector3(atirarX,botaoAtirar.transform.position.y,botaoAtirar.transform.position.z);

		// The starting scale of gameObject111 is stored as the lower limit that animacao shrinks
		// back to.
		scalax = gameObject111.transform.localScale.x;
		
		scalay = gameObject111.transform.localScale.y;



	//posicao inicial
	}

/// <summary>
/// Runs every frame: somebotao true moves the five option buttons to y 20 and hides them, false
/// shows them at y 3.4. mainT sets it false when a training ends.
/// </summary>
public void Update (){
	//só desativa os botoes caso o treinamento tenha começado.
		if(somebotao)
		{
		
		// botão 1 some
		((SpriteRenderer) b1.GetComponent(typeof(SpriteRenderer))).enabled = false;
		int posic = 20;
		b1.transform.position = new Vector3(b1.transform.position.x,posic, b1.transform.position.z);
		
		//botão 2 some
		((SpriteRenderer)b2.GetComponent(typeof(SpriteRenderer))).enabled = false;
		int posic2 = 20;
		b2.transform.position = new Vector3(b2.transform.position.x,posic2, b2.transform.position.z);
		
		
		
		//botão 3 some
		((SpriteRenderer)b3.GetComponent(typeof(SpriteRenderer))).enabled = false;
		int posic3 = 20;
		b3.transform.position = new Vector3(b3.transform.position.x,posic3, b3.transform.position.z);
		
		
		
		//botão 4 some
		((SpriteRenderer)b4.GetComponent(typeof(SpriteRenderer))).enabled = false;
		int posic4 = 20;
		b4.transform.position = new Vector3(b4.transform.position.x,posic4, b4.transform.position.z);
		
		
		//botão 5 some
		((SpriteRenderer)b5.GetComponent(typeof(SpriteRenderer))).enabled = false;
		int posic5 = 20;
		b5.transform.position = new Vector3(b5.transform.position.x,posic5, b5.transform.position.z);
		
	}
	else
		
	{
		
		// botão 1 aparece
		((SpriteRenderer) b1.GetComponent(typeof(SpriteRenderer))).enabled = true;
		float posic = 3.4f;
		b1.transform.position = new Vector3(b1.transform.position.x,posic, b1.transform.position.z);
		
		//botão 2 aparece
		((SpriteRenderer)b2.GetComponent(typeof(SpriteRenderer))).enabled = true;
		float posic2 = 3.4f;
		b2.transform.position = new Vector3(b2.transform.position.x,posic2, b2.transform.position.z);
		
		
		
		//botão 3 aparece
		((SpriteRenderer)b3.GetComponent(typeof(SpriteRenderer))).enabled = true;
		float posic3 = 3.4f;
		b3.transform.position = new Vector3(b3.transform.position.x,posic3, b3.transform.position.z);
		
		
		
		//botão 4 aparece
		((SpriteRenderer)b4.GetComponent(typeof(SpriteRenderer))).enabled = true;
		float posic4 = 3.4f;
		b4.transform.position = new Vector3(b4.transform.position.x,posic4, b4.transform.position.z);
		
		
		//botão 5 aparece
		((SpriteRenderer)b5.GetComponent(typeof(SpriteRenderer))).enabled = true;
		float posic5 = 3.4f;
		b5.transform.position = new Vector3(b5.transform.position.x,posic5, b5.transform.position.z);
		
	}	
}

public void OnMouseDown (){
	somebotao = true;
	ComecaJogo();
}

/// <summary>
/// Moves the back button to x 6.41, starts the training and brings the shoot button in at (6.25,
/// 2.37).
/// </summary>
public  void ComecaJogo ()
{
    //Vai embora do jogo (esta posição não é a fixa pois ele retorna quando aperta o botão de voltar tamaguchi
	float botaoVX = 6.41f;
	botaoVoltar.transform.position = new Vector3(botaoVX,botaoVoltar.transform.position.y,botaoVoltar.transform.position.z);
		
	//Bool que começa o jogo - assim, os parâmetros de ação ativam
		mainT.startTreinamento = true;
		

     //coloca o botao de atirar na frente do tamaguchi e aparece
      float posic = 6.25f;
	  botaoAtirar.transform.position = new Vector3(posic,botaoAtirar.transform.position.y,botaoAtirar.transform.position.z);
		
      float yposic = 2.37f;
	  botaoAtirar.transform.position = new Vector3(botaoAtirar.transform.position.x, yposic,botaoAtirar.transform.position.z);

		
	
}

public  void animacao ()
{
		StartCoroutine(animacaoRotina());
}

private IEnumerator animacaoRotina ()
{
		//animação para parecer iniciar a ação
		while(gameObject111.transform.localScale.x > scalax && gameObject111.transform.localScale.y > scalay){
			//variacao 0.01

		float x = gameObject111.transform.localScale.x - 0.01f;
		gameObject111.transform.localScale = new Vector3(x,gameObject111.transform.localScale.y , gameObject111.transform.localScale.z);
		
		float y = gameObject111.transform.localScale.y - 0.01f;
		gameObject111.transform.localScale = new Vector3(gameObject111.transform.localScale.x, y, gameObject111.transform.localScale.z);
		yield return null;
		
		}
		((SpriteRenderer) gameObject111.GetComponent(typeof(SpriteRenderer))).color = new Color(255,255,255,255);
}

}
