/*
 * Spawns tiro copies from this object's position on a timer that reschedules itself at random
 * intervals. In scene 42 it also spawns tiroHP copies on a second timer.
 */
using UnityEngine;

[System.Serializable]
public class canhaoAG : MonoBehaviour
{
	public GameObject tiro;
	public GameObject tiroHP;
	public bool comecarAtirar;
	public int rateQueCai;
	public int rateQueCaiHP;

	public virtual void Start ()
	{
		this.comecarAtirar = false;
		// The integer overload excludes its max, so the first shot comes after a whole number of
		// seconds from 4 to 9.
		this.Invoke("atira", Random.Range(4, 10));
		// Integer Range(4, 5) always returns 4.
		this.Invoke("atiraHP", Random.Range(4, 5));
	}

	public virtual void Update ()
	{
	}

	public virtual void atira ()
	{
		this.comecarAtirar = true;
		Instantiate(this.tiro, new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1), Quaternion.identity);
		this.Invoke("atira", Random.Range(0.5f, this.rateQueCai));
	}

	public virtual void atiraHP ()
	{
		if (UnityEngine.Application.loadedLevel == 42) {
			Instantiate(this.tiroHP, new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1), Quaternion.identity);
			// The call is rescheduled only inside the scene-42 check, so in other scenes the
			// tiroHP chain ends after its first call.
			this.Invoke("atiraHP", Random.Range(0.5f, this.rateQueCaiHP));
		}
	}
}
