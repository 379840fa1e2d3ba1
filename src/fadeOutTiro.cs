/*
 * Spawns efeito at tiroPrincipal's position every intervalo seconds while this object lives,
 * skipping the spawn once tiroPrincipal is gone.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fadeOutTiro : MonoBehaviour {
	public GameObject tiroPrincipal;
	public GameObject efeito;
	public float intervalo;
	bool flag;
	// Use this for initialization
	public fadeOutTiro () {
		// flag is never cleared here, so the loop ends only when this object is destroyed or its
		// GameObject is deactivated.
		flag = true;
	}
	public virtual void Start () {
		StartCoroutine(chama());
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual IEnumerator chama () {
		while (flag){
			// The wait comes first, so the first effect appears one interval after start.
			yield return new WaitForSeconds(intervalo);
			if (tiroPrincipal != null){
				Instantiate(efeito, tiroPrincipal.gameObject.transform.position, Quaternion.identity);
			}
		}
	}
}
