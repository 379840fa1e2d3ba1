/*
 * Places the object at the origin, or at (X, Y, 0) when posicaoEspecifica is set; with
 * uptadeNaPosZero it repeats this every physics step, pinning the object there.
 */
using UnityEngine;

public class resetaPos : MonoBehaviour 
{
	public bool uptadeNaPosZero;
	public bool posicaoEspecifica;
	public float X;
	public float Y;
	void Start () 
	{
		if(!posicaoEspecifica)
		gameObject.transform.position = new Vector3(0,0,0);
		else
		gameObject.transform.position = new Vector3(X,Y,0);
	}
	
	void FixedUpdate () 
	{
		if(uptadeNaPosZero)
		{
		if(!posicaoEspecifica)
		gameObject.transform.position = new Vector3(0,0,0);
		else
		gameObject.transform.position = new Vector3(X,Y,0);
		}
	}
}
