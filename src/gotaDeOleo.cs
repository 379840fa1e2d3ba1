/*
 * Places the object at a random point, then, once the gota object is gone, spawns the fumaca
 * prefab a single time and destroys itself.
 */
using UnityEngine;
using System;

public class gotaDeOleo : MonoBehaviour
{
	public GameObject gota;
	/// <summary>
	/// Stays true until the smoke has been spawned, so chamaFumaca runs only once.
	/// </summary>
	private bool flag = true;
	public GameObject fumaca;
	private float X;
	private float Y;

	public virtual void Start()
	{
		// X is drawn from -4 to 3.5 and Y from -1.5 to 2.5, with z kept at 0.
		X = UnityEngine.Random.Range((-4), (3.5F));
		Y = UnityEngine.Random.Range((-1.5F), (2.5F));
		gameObject.transform.position = new Vector3(X, Y, 0);
		return;
	}


	public virtual void FixedUpdate()
	{
		if (gota==null)
		{
			if (flag==true)
			{
				flag = false;
				chamaFumaca();
				return;
			}
		}
		return;
	}


	public virtual void chamaFumaca()
	{
		UnityEngine.Object.Instantiate(fumaca.gameObject);
		UnityEngine.Object.Destroy(gameObject);
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
