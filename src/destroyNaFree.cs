/*
 * Hides the object for a set time by moving it 100 units along x at start and back after tempo
 * seconds, and destroys it on the first physics step where main.versao equals "free".
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class destroyNaFree : MonoBehaviour {
	public bool apareceEmTantosSegundos;
	public float tempo;
	// Use this for initialization
	public virtual void Awake () {
	
	}
	public virtual IEnumerator Start () {
		if (apareceEmTantosSegundos){
			float auxRet = gameObject.transform.position.x + 100;
			Vector3 savedPosition = gameObject.transform.position;
			savedPosition.x = auxRet;
			gameObject.transform.position = savedPosition;
			yield return new WaitForSeconds(tempo);
			// The return shift reads the current x, so movement during the wait is kept; for
			// example x=2 becomes 102, then 102-100 gives 2.
			float auxSec = gameObject.transform.position.x - 100;
			Vector3 savedPosition1 = gameObject.transform.position;
			savedPosition1.x = auxSec;
			gameObject.transform.position = savedPosition1;
		}
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		if (main.versao == "free")
		Destroy(this.gameObject);
	}
}
