using UnityEngine;

[System.Serializable]
public class TempoDemo : MonoBehaviour {
	
	
	
	
	public TempoDemo (){
}

public void Start (){


		// The demo ends 1200 seconds (20 minutes) after this object first starts.
		Invoke("finale",1200);
	
	// Kept across scene loads so the timer keeps running on every scene.
	DontDestroyOnLoad(gameObject);
}

public void Update (){
	
}

public  void finale(){ //codigo adicionado para acabar o gavanho no final da demo. (20 minutos);
	
	// Clears the saved-game flag before returning to scene 3.
	PlayerPrefs.SetInt("jogoSalvo1",0);
	
	Application.LoadLevel(3);
	
}
}
