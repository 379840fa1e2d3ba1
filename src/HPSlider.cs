/*
 * Copies a value and its maximum from mainB onto this object's Slider every physics step, and the
 * inspector flags choose which pair. Every flag writes to the same Slider, so when several flags
 * are set, the last one in order wins, and HPdigi3 comes last.
 */
using UnityEngine;
using UnityEngine.UI;


[System.Serializable]
public class HPSlider : MonoBehaviour {
	
	/// <summary>
	/// Set exactly one of these flags per slider; with none set, the Slider is never changed.
	/// </summary>
	public bool HP;
	public bool SP;
	public bool SPdigi1;
	public bool SPdigi2;
	public bool SPdigi3;
	public bool HPdigi1;
	public bool HPdigi2;
	public bool HPdigi3;
	
	public virtual void Start ()
	{
	}
	
	public virtual void FixedUpdate ()
	{
		// The values are read again each physics step, so the bar follows mainB without any event
		// wiring.
		if(this.HP){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.HP;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.HPmax;
		}
		if(this.SP){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.SP;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.SPmax;
		}
		if(this.SPdigi1){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.SP1;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.SP1max;
		}
		if(this.SPdigi2){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.SP2;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.SP2max;
		}
		if(this.SPdigi3){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.SP3;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.SP3max;
		}
		if(this.HPdigi1){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.HP1;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.HP1max;
		}
		if(this.HPdigi2){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.HP2;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.HP2max;
		}
		if(this.HPdigi3){
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.HP3;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.HP3max;
		}
	}
	
	public virtual void Main ()
	{
	}
}
