/*
 * Spawns a tiro copy 1 unit lower on z than this object, first after 1 second, then again after
 * random gaps of 0.5 to 3 seconds.
 */
using UnityEngine;

[System.Serializable]
public class canhaoHP : MonoBehaviour
{
	public GameObject tiro;
	public bool comecarAtirar;

	public virtual void Start ()
	{
		this.comecarAtirar = false;
		// Integer Range(1, 2) always returns 1.
		this.Invoke("atira", Random.Range(1, 2));
	}

	public virtual void Update ()
	{
	}

	public virtual void atira ()
	{
		this.comecarAtirar = true;
		Instantiate(this.tiro, new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1), Quaternion.identity);
		this.Invoke("atira", Random.Range(0.5f, 3));
	}
}
