/*
 * Moves its object toward (xfinal, yfinal) by a fixed step on each axis every physics step, with
 * speeds taken from the distance and tempo, until it snaps onto the target and sets parou. The
 * static recalcula flag is cleared by the first instance that sees it, so only that one recomputes
 * its speeds from its current position, at a tenth of the usual rate. para stops the motion from
 * outside.
 */
using UnityEngine;

public class trajetoriaBit : MonoBehaviour {
	public float posx;
	public float posy;
	public float xfinal;
	public float yfinal;
	public bool chegouX;
	public bool chegouY;
	public float velocidade;
	public float velocidade2;
	public bool iniciaComAnimacao;
	public float tempo;
	public static bool recalcula = false;
	public bool parou;
	void Start () {
		chegouX = false;
		chegouY = false;
		posx = gameObject.transform.position.x;
		posy = gameObject.transform.position.y;
		// Speed is distance per step: from x 0 to xfinal 5 with tempo 50 it is 0.1. The sign is
		// dropped below because direction is chosen each step by comparing with the target.
		velocidade = (xfinal - posx) / tempo;
		velocidade2 = (yfinal - posy) / tempo;
		if( velocidade < 0)
		velocidade *= -1;
		if( velocidade2 < 0)
		velocidade2 *= -1;
	}
	void FixedUpdate(){
		if(recalcula == true){
		posx = gameObject.transform.position.x;
		posy = gameObject.transform.position.y;
		velocidade = (xfinal - posx) / tempo * 0.1f;
		velocidade2 = (yfinal - posy) / tempo * 0.1f;
		if( velocidade < 0)
		velocidade *= -1;
		if( velocidade2 < 0)
		velocidade2 *= -1;
		recalcula = false;
	}
	if(parou == false){
	// With a fixed step, x can pass xfinal and then step back; chegouX is set only when x equals
	// xfinal exactly.
	if(gameObject.transform.position.x < xfinal){
			Vector3 pos = gameObject.transform.position;
			pos.x += velocidade;
			gameObject.transform.position = pos;}
		else if(gameObject.transform.position.x > xfinal){
			Vector3 pos = gameObject.transform.position;
			pos.x -= velocidade;
			gameObject.transform.position = pos;
		}else
		chegouX = true;
		

		if(gameObject.transform.position.y < yfinal){
			Vector3 pos = gameObject.transform.position;
			pos.y += velocidade2;
			gameObject.transform.position = pos;}
		else if(gameObject.transform.position.y > yfinal){
			Vector3 pos = gameObject.transform.position;
			pos.y -= velocidade2;
			gameObject.transform.position = pos;
		}else
		chegouY = true; 

		// The y speed drops by 0.001 per step while above 0.1, so y can fall behind x; 0.15
		// reaches 0.1 after 50 steps.
		if(velocidade2 > 0.1f){
			velocidade2 -= 0.001f;
		}	
		}
		// The object snaps to its target only when it is on or just left of xfinal (within 0.1 or
		// one step, whichever is larger). Approaching from the right, that is once a step has
		// taken it past xfinal.
		if(xfinal - gameObject.transform.position.x < Mathf.Max(0.1f, velocidade)){
			// Besides x, the snap also sets y to yfinal wherever y is, and sets parou, which stops
			// all later stepping.
			if(xfinal - gameObject.transform.position.x >= 0){
				parou = true;
				Vector3 pos = gameObject.transform.position;
				pos.x = xfinal;
				gameObject.transform.position = pos;
				pos = gameObject.transform.position;
				pos.y = yfinal;
				gameObject.transform.position = pos;
			}
		}
	}
	/// <summary>
	/// Freezes the object where it is; nothing in this class clears parou again.
	/// </summary>
	public void	para(){
		parou = true;
	}
}
