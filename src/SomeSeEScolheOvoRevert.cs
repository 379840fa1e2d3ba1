/*
 * Destroys its own object on the first physics step after mainRevert.ovoEscolhido holds any
 * non-empty string.
 */
using UnityEngine;

public class SomeSeEScolheOvoRevert : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	public void FixedUpdate () {
        if (mainRevert.ovoEscolhido != string.Empty)
        {
            Destroy(gameObject);
        }
	}
}
