/*
 * Loads the scene with the inspector-set build index when clicked.
 */
using UnityEngine;

public class MudaScene : MonoBehaviour {
	public int scene;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown(){
		Application.LoadLevel(scene);
	}
}
