using UnityEngine;


[System.Serializable]
public class botaoAtirarAC : MonoBehaviour {


	
		public GameObject tiro;
		public GameObject digimon;
		
		public bool podeatirar;

	
	public botaoAtirarAC (){}

	public void Start (){
	
	// Shooting is blocked for the first 3 seconds of the scene.
	Invoke("comeca",3); //faz tempo zero de três segundos para o jogador se localizar no joo.
	
}

public void Update (){
	
}

public void OnMouseDown (){
	if(podeatirar)
	{
		Instantiate(tiro,new Vector3(digimon.transform.position.x ,digimon.transform.position.y ,digimon.transform.position.z - 1 ),Quaternion.identity);
		
		// Each shot counts toward the reward tiers in mainAC.
		mainAC.tiros++;//cada toque aumenta o total de tiros
	}
	
	
	}

public  void comeca ()
{
	podeatirar = true;
}
}
