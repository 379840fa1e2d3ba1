/*
 * Debug helper: logs main.comidaEscolhida every frame, and on click, if Debugar is set, the saved
 * "nome" pref and main.nome.
 */
using UnityEngine;

[System.Serializable]
public class TESTER : MonoBehaviour {
	public bool main1;
	public bool idade2;
	
	public int level;
	
	public string variavel;
	
	public bool Debugar;

	public TESTER (){}

	public void Start (){
	
	}

	public void Update (){
		
		Debug.Log(main.comidaEscolhida);
	
	}
	

	public void OnMouseDown (){
		
		if(Debugar)
		{
			Debug.Log(PlayerPrefs.GetString("nome"));

			Debug.Log(main.nome);

		}

	
	}

}
