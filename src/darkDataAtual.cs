/*
 * Shows the darkData count once, when the scene starts.
 */
using UnityEngine;

[System.Serializable]
public class darkDataAtual : MonoBehaviour{

	public int aux;
	
	public void Start(){
		// Read only in Start, so later changes do not show until the scene reloads.
		aux = PlayerPrefs.GetInt("darkData");
		this.gameObject.GetComponent<numeroAutomatico>().numero = aux;
		
	}
	
	public void Update(){
		
	}
}
