/*
 * Forces a z rotation of 270 degrees at start and every physics step, overriding any other
 * rotation.
 */
using UnityEngine;

public class rotaciona : MonoBehaviour 
{
	void Start () 
	{
		gameObject.transform.rotation = Quaternion.Euler(0, 0, 270);
	}

	void FixedUpdate () 
	{
		gameObject.transform.rotation = Quaternion.Euler(0, 0, 270);
	}

}
