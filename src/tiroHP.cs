/*
 * Destroys this shot once it falls below y = −9, with no scoring.
 */
using UnityEngine;

[System.Serializable]
public class tiroHP : MonoBehaviour
{
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		if (!(this.gameObject.transform.position.y >= -9)) Destroy(this.gameObject);
	}
}
