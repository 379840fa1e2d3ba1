/*
 * Every frame, keeps this effect on the x and y of the object named Digimon while keeping its own
 * z, and destroys it 1.5 seconds after start.
 */
using System;
using UnityEngine;

[Serializable]
public class animHeal : MonoBehaviour
{
	public GameObject digimon;

	public virtual void Start()
	{
		Invoke("destroy", 1.5f);
	}

	public virtual void Update()
	{
		// Looked up again each frame, so a replaced Digimon object is still followed.
		digimon = GameObject.Find("Digimon");
		float x = digimon.transform.position.x;
		Vector3 position = gameObject.transform.position;
		position.x = x;
		gameObject.transform.position = position;
		float y = digimon.transform.position.y;
		Vector3 position2 = gameObject.transform.position;
		position2.y = y;
		gameObject.transform.position = position2;
	}

	public virtual void destroy()
	{
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
