using UnityEngine;

[System.Serializable]
public class expNecessaria : MonoBehaviour {
	public int aux;
	// Use this for initialization
	public virtual void Start () {
		// An unset level-up cost reads as 0 and gets the starting value of 100.
		if (PlayerPrefs.GetInt("expToLevelUp") == 0 ){
		PlayerPrefs.SetInt("expToLevelUp",100);
		}
		
		aux = PlayerPrefs.GetInt("expToLevelUp");
		
		((numeroAutomatico)gameObject.GetComponent(typeof(numeroAutomatico))).numero = aux;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
