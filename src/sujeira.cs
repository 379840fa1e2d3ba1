/*
 * Persists across scene loads. After a three-second delay it passes -0.009 for "alegria" to
 * Comportamento.adComportamento on every physics step.
 */
using UnityEngine;
using System.Collections;

public class sujeira : MonoBehaviour {
    public bool comeca;
	// Use this for initialization
	public IEnumerator Start () {
        DontDestroyOnLoad(gameObject);
        yield return new WaitForSeconds(3);
        comeca = true;

	}
	public void FixedUpdate(){
        if(comeca)
            Comportamento.adComportamento("alegria",-0.009f);
	}
}
