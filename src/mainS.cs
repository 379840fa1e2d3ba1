/*
 * Clears the chosen stage to 0 on load. If the stageSelect pref is 1, it clears that pref and
 * moves this object to (0, 0, -40).
 */
using UnityEngine;

[System.Serializable]
public class mainS : MonoBehaviour {
	
	
	public static int faseEscolhida;
	
	 	
	public mainS (){}

	public void Start (){
	
	 
	
	faseEscolhida = 0;
	
	
	Invoke("a",2);
	
	
	if (PlayerPrefs.GetInt("stageSelect") == 1)
		{
			
			PlayerPrefs.SetInt("stageSelect",0);
			
			gameObject.transform.position = new Vector3(0,0,-40);
			
		}
	}
	
	public void FixedUpdate (){
	
	}
	
	public void a ()
	{
		Invoke("a",2);
	}
	
	
}
