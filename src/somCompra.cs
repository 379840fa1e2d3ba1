/*
 * Survives scene loads until scene index 2 is loaded, then destroys itself.
 */
using UnityEngine;

public class somCompra : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		DontDestroyOnLoad(gameObject);
	}

	public void Update () {
		if(Application.loadedLevel==2){
			Destroy(gameObject);
		}
	}
}
