/*
 * Calls DontDestroyOnLoad in Start, so its object survives later scene loads.
 */
using UnityEngine;

[System.Serializable]
public class dontDestroy : MonoBehaviour
{
	public bool comida=false;
	public virtual void  Start ()
	{
		DontDestroyOnLoad(gameObject);
	}

	public virtual void  Update ()
	{
	}
}
