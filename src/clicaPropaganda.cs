/*
 * Handles an ad panel. In Start it is moved 20 units up when main.podeMostrar is false. A click
 * sets the static clicou flag, moves the panel up 20 units, switches rendering from camera1 to
 * camera2 and clears main.podeMostrar.
 */
using UnityEngine;

[System.Serializable]
public class clicaPropaganda : MonoBehaviour
{
	public static bool clicou = false;
	public GameObject camera1;
	public GameObject camera2;
	public virtual void  Start ()

	{
		if (!main.podeMostrar) {
			float newlalpha = gameObject.transform.position.y + 20;
			Vector3 tempvect = gameObject.transform.position;
			tempvect.y = newlalpha;
			gameObject.transform.position = tempvect;
			//parar de renderizar a propaganda
		}
	}

	public virtual void  Update ()
	{
	}

	public virtual void  OnMouseDown ()
	{
		//ativar camera 2
		
		clicou = true;
		float newlalpha = gameObject.transform.position.y + 20;
		Vector3 tempvect = gameObject.transform.position;
		tempvect.y = newlalpha;
		gameObject.transform.position = tempvect;
		
		((Behaviour)((Camera)camera1.GetComponent(typeof(Camera)))).enabled = false;
		((Behaviour)((Camera)camera2.GetComponent(typeof(Camera)))).enabled = true;
		// With the flag cleared, the next Start of this panel moves it away as soon as it runs.
		main.podeMostrar = false;
	}
}
