/*
 * Left and right arrows that step navegacao.posicao between 1 and navegacao.qtn.
 */
using UnityEngine;

[System.Serializable]
public class controlaNavegacao : MonoBehaviour{
	public bool ehesquerda;


	public void Start ()
	{
	}
	
	public void FixedUpdate ()
	{
		// An arrow hides at its end: the left one at position 1, the right one at qtn.
		if (ehesquerda) {
			if (navegacao.posicao == 1) {
				this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			} else {
				this.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			}
		}
		if (!ehesquerda) {
			if (navegacao.posicao == navegacao.qtn) {
				this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			} else {
				this.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			}	
		}
	}

	
	
	public void OnMouseDown() {
		if(ehesquerda){
			// A click moves one step only when no transition in either direction is running. It
			// then raises the flag for its direction. With qtn 3 at position 3, the right arrow is
			// hidden and ignores clicks.
			if(navegacao.posicao>1&&!navegacao.transicaoEsquerda&&!navegacao.transicaoDireita) {
				navegacao.posicao -=1;
				navegacao.transicaoEsquerda=true;
			}
		}
		else{
			if(navegacao.posicao<navegacao.qtn&&!navegacao.transicaoEsquerda&&!navegacao.transicaoDireita) {
				navegacao.posicao +=1;
				navegacao.transicaoDireita=true;
			}
		}
	}
}
