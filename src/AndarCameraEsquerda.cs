/*
 * While this button is held, camera1, this button, OutroBotao and UI each move 0.5 units left,
 * until camera1 reaches x 0.
 */
using UnityEngine;

public class AndarCameraEsquerda : MonoBehaviour {
	
	public GameObject camera1;
	public bool indoDireita;
	public GameObject OutroBotao;
	public GameObject UI;

	public void Start () {
		
	}

	/// <summary>
	/// This runs in Update, so its speed follows the frame rate; the check comes before the move,
	/// so x 0.3 moves to -0.2 and then stops.
	/// </summary>
	public void Update () {
		if(indoDireita==true){
			if(camera1.transform.position.x<=0){
				return;
			}
			
			var value=camera1.transform.position.x-0.5f;
			var tc=camera1.transform.position;
			tc.x=value;
			camera1.transform.position=tc;
			
			
			
			var value2=transform.gameObject.transform.position.x-0.5f;
			var tc2=transform.gameObject.transform.position;
			tc2.x=value2;
			
			transform.gameObject.transform.position=tc2;
			
			var value3=OutroBotao.transform.position.x-0.5f;
			var tc3=OutroBotao.transform.position;
			tc3.x=value3;
			
			OutroBotao.transform.position=tc3;

			var value4=UI.transform.position.x-0.5f;
			var tc4=UI.transform.position;
			tc4.x=value4;
			
			UI.transform.position=tc4;
			
			
			
			
		}

	}
	
	public void OnMouseDown () {
		indoDireita=true;
	}
	
	public void OnMouseUp () {
		indoDireita=false;
	}
}
