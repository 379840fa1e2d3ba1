/*
 * Gives visual feedback when the object is pressed. Start records the object's x and y scale.
 * Pressing shrinks both to 90% of their current values, and releasing puts back the recorded
 * values. The z scale is never changed.
 */
using UnityEngine;

[System.Serializable]
public class efeitoClicar : MonoBehaviour
{
	/// <summary>
	/// Because release restores these saved values instead of dividing by 0.9, presses cannot add
	/// up: an x scale of 2 goes to 1.8 and then back to exactly 2.
	/// </summary>
	public float X;
	public float Y;
	public virtual void  Start ()

	{
		X=gameObject.transform.localScale.x;
		Y=gameObject.transform.localScale.y;
	}

	public virtual void  Update ()
	{
	}

	public virtual void  OnMouseDown ()

	{
		
		float newlalphax = gameObject.transform.localScale.x*0.9f;
		
		Vector3 tempvect = gameObject.transform.localScale;
		
		tempvect.x = newlalphax;
		
		gameObject.transform.localScale = tempvect;
		
		float newlalphay = gameObject.transform.localScale.y*0.9f;
		
		Vector3 tempvect1 = gameObject.transform.localScale;
		
		tempvect1.y = newlalphay;
		
		gameObject.transform.localScale = tempvect1;
	}

	public virtual void  OnMouseUp ()

	{
		
		float newlalphax = Y;
		
		Vector3 tempvect = gameObject.transform.localScale;
		
		tempvect.y = newlalphax;
		
		gameObject.transform.localScale = tempvect;
		
		float newlalphay = X;
		
		Vector3 tempvect1 = gameObject.transform.localScale;
		
		tempvect1.x = newlalphay;
		
		gameObject.transform.localScale = tempvect1;
	}
}
