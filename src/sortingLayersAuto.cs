/*
 * At start and on each physics step, sets the renderer's sorting order to ten times its y
 * position, truncated toward zero; for example, y 1.27 gives 12.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[System.Serializable]
public class sortingLayersAuto : MonoBehaviour {

	public void Start () {
		gameObject.renderer.sortingOrder = (int) (gameObject.transform.position.y * 10);
	}

	public void FixedUpdate ()
	{
		gameObject.renderer.sortingOrder = (int) (gameObject.transform.position.y * 10);
	}
}
