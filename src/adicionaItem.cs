/*
 * Each click passes quant, 1 by default, to main.adicaoInt under the key held in nome.
 */
using UnityEngine;

[System.Serializable]
public class adicionaItem : MonoBehaviour {

	public string nome;
	public int quant = 1;

	public virtual void  Start (){
	}
	
	public virtual void  Update (){

	}
	
	public virtual void  OnMouseDown (){
		main.adicaoInt (nome, quant);
	}
}
