/*
 * Lives 1.3 seconds after Start, then spawns explosao at tiro's position with no rotation and
 * destroys its own object.
 */
using UnityEngine;
using System;

public class harpoonTorpedo : MonoBehaviour
{
	public GameObject tiro;
	public GameObject explosao;

	public virtual void Start()
	{
		Invoke("chamaExplosao", 1.3F);
		return;
	}


	public virtual void Update()
	{
		return;
	}


	public virtual void chamaExplosao()
	{
		UnityEngine.Object.Instantiate(explosao, tiro.transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
