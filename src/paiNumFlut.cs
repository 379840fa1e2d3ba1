/*
 * Holds numFlut, a static counter that starts at 0 and is shared by every instance.
 */
using UnityEngine;

public class paiNumFlut : MonoBehaviour 
{
	public static int  numFlut= 0;
	void Start () 
	{
	}

	void Update () 
	{
	}
}
