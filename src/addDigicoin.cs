/*
 * Each click passes quant to main.adicaoInt under the "digicoin" key.
 */
using UnityEngine;

[System.Serializable]
public class addDigicoin : MonoBehaviour {

	public int quant;

	public virtual void  Start (){
	}
	
	public virtual void  Update (){

	}
	
	public virtual void  OnMouseDown (){
		main.adicaoInt ("digicoin", quant);
	}
}
