/*
 * Shows this sprite only while main.selecaobotao is "limpa", checked every physics step.
 */
using UnityEngine;

[System.Serializable]
public class cyberCircleLimpeza : MonoBehaviour{
	public bool coco;
	
	public void Start ()
	{
		// Hidden at start, so it does not show before the first check.
		this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		
	}
	
	
	public void FixedUpdate ()
	{
		if (main.selecaobotao == "limpa") {
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		} else {
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		}
	}
}
