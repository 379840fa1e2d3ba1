/*
 * Both methods are empty, so the component does nothing.
 */
using UnityEngine;

public class PoisonIvy : MonoBehaviour {
	void Start () {
	
	}
	

	void Update () {
	
	}
}
