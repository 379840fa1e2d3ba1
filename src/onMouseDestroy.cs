/*
 * Removes its own object as soon as it is clicked.
 */
using UnityEngine;

public class onMouseDestroy : MonoBehaviour 
{
	void Start () 
	{
	}

	void OnMouseDown()
	{
		Destroy(gameObject);
	}
}
