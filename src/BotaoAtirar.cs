using UnityEngine;


[System.Serializable]
public class BotaoAtirar : MonoBehaviour {

	
		public GameObject tiro;
		public GameObject digimon;
		
		public Sprite sprite1;
		
		public Sprite sprite2;

	
	public BotaoAtirar (){
}

public void Start (){
	
((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).sprite = sprite1;
	
}

public void Update (){
	
}

public void OnMouseDown (){
	
	// The shot spawns 0.1 to the right of the pet and 1 unit nearer the camera on z, so it draws
	// in front of the pet.
	Instantiate(tiro,new Vector3(digimon.transform.position.x + 0.1f ,digimon.transform.position.y ,digimon.transform.position.z - 1 ),Quaternion.identity);
		//instancia a bola, no exato momento em que o digimon esta posicionado (+ 0.1x para sair da frente do digimon antes de atirar)
	
	
	((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).sprite = sprite2;
	
	// sprite2 shows as the pressed look for 0.05 seconds, then voltaSprite restores sprite1.
	Invoke ("voltaSprite", 0.05f);
	}

public  void voltaSprite ()
{
	((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).sprite = sprite1;

}
}
