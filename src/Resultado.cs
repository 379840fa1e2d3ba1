/*
 * Slides the results panel in from x 20 once a training session ends, and out again when it is
 * clicked. resultadosON is static, so any code can toggle the panel.
 */
using UnityEngine;

[System.Serializable]
public class Resultado : MonoBehaviour {
	
	
	public bool comecouTrain;
	
	public static bool resultadosON;
	
public Resultado (){}

public void Start (){
	
		int xpos = 20;
		gameObject.transform.position = new Vector3(xpos,gameObject.transform.position.y,gameObject.transform.position.z);
	
}

public void Update (){
	
				if(mainT.startTreinamento == true)
		{
			// Rescheduled every frame while training runs; the call that lands 0.1 s after the
			// session ends sees the flag cleared and opens the panel.
			Invoke("confereSeAcabouTreinamento",0.1f);
		
			
		}
		
	//para dentro da tela
	if(resultadosON)	
	{if(gameObject.gameObject.transform.position.x > 0.13f)
	
	{	
		// Moves 0.5 per frame: from 20 it takes 40 frames (20, 19.5 … 0.5, 0) to stop.
		float x = gameObject.gameObject.transform.position.x - 0.5f;
		gameObject.gameObject.transform.position = new Vector3(x,gameObject.gameObject.transform.position.y, gameObject.gameObject.transform.position.z);
	}
	}
	
	//	faz ele sair da tela
	
		if(resultadosON == false)	
	{if(gameObject.gameObject.transform.position.x < 20)
	
	{	
		float x = gameObject.gameObject.transform.position.x + 0.5f;
		gameObject.gameObject.transform.position = new Vector3(x,gameObject.gameObject.transform.position.y, gameObject.gameObject.transform.position.z);
	}
	}
	}
	
public  void confereSeAcabouTreinamento ()
{
	if(mainT.startTreinamento == false)
		{
		resultadosON = true;
					

		}
}

public void OnMouseDown (){
	
	resultadosON = false;
}
}
