/*
 * While the flag set on mouse down and cleared on mouse up is true, each physics step shifts
 * camera1, this button, OutroBotao and UI right by 0.5 units together, so they stay aligned, until
 * camera1 reaches distanciaMax (70 by default from the constructor).
 */
using UnityEngine;

public class AndarCamera : MonoBehaviour {

	public GameObject camera1;
	public bool indoDireita;
	public GameObject OutroBotao;
	public GameObject UI;
	public GameObject fundo;
	public float distanciaMax;
	public float verde;
	public float azul;

	public AndarCamera () {
		distanciaMax=70;
	}

	public void Start () {
	
	}

	public void FixedUpdate () {
		if(indoDireita==true){
			// The limit is checked before moving, so the camera can pass it by up to 0.5: at x
			// 69.8 it moves to 70.3, then stops.
			if(camera1.transform.position.x>=distanciaMax){
				return;
			}
		
			var value=camera1.transform.position.x+0.5f;
			var tc=camera1.transform.position;
			tc.x=value;
			camera1.transform.position=tc;


		
			var value2=transform.gameObject.transform.position.x+0.5f;
			var tc2=transform.gameObject.transform.position;
			tc2.x=value2;
		
			transform.gameObject.transform.position=tc2;

			var value3=OutroBotao.transform.position.x+0.5f;
			var tc3=OutroBotao.transform.position;
			tc3.x=value3;
		
			OutroBotao.transform.position=tc3;

			var value4=UI.transform.position.x+0.5f;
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
