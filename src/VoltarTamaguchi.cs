/*
 * Back button: outside training it clears the selection and loads scene 44; during training it
 * flags a cancel for mainT.
 */
using UnityEngine;


[System.Serializable]
public class VoltarTamaguchi : MonoBehaviour {

	
public VoltarTamaguchi (){
}

public void Start (){
	


}

public void Update (){


}

public void OnMouseDown (){
	if(mainT.startTreinamento == false)
	{mainT.TreinamentoSelecionado = "nada";
		Application.LoadLevel(44);
	}
	
	if(mainT.startTreinamento == true)
	{
	mainT.cancelouTreinamento = true;
	}
	
}
}
