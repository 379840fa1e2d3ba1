/*
 * Holds a layerOrdem value; its Start, Update and Main methods are empty.
 */
using UnityEngine;

public class layerParticle : MonoBehaviour
{
	public int layerOrdem;

	public virtual void Start()
	{
		return;
	}


	public virtual void Update()
	{
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
