/*
 * Loads scene 37 twenty seconds after Start, through an Invoke of chama by name.
 */
using UnityEngine;

[System.Serializable]
public class encerramento : MonoBehaviour
{
	public virtual void  Start ()
	{
		Invoke("chama", 20);
	}

	public virtual void  Update ()
	{
	}

	public virtual void  chama ()
	{
		Application.LoadLevel(37);
	}
}
