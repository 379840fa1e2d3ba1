/*
 * Gives the fish a random one of three sprites. Each physics step it then snaps to the x and y of
 * the object named "Digimon" and spins about z. When an enemy projectile touches it, both are
 * destroyed.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class marchingFish : MonoBehaviour
{
	public int rotacao;
	public GameObject digimon;
	public Sprite peixe1;
	public Sprite peixe2;
	public Sprite peixe3;
	public int num;
	public virtual void Start()
	{
		// The integer Range excludes its maximum, so num is 1–99. Values 1–29 give peixe1, 30–59
		// give peixe2, and 60–99 give peixe3.
		num = Random.Range(1, 100);
		if (num < 30)
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = peixe1;
		}
		else if (num < 60)
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = peixe2;
		}
		else
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = peixe3;
		}
		// Looks for an object named "Digimon"; FixedUpdate keeps looking until it appears.
		if (digimon == null)
		{
			digimon = GameObject.Find("Digimon");
		}
	}

	public virtual void FixedUpdate()
	{
		if (digimon == null)
		{
			digimon = GameObject.Find("Digimon");
			if (digimon == null)
			{
				return;
			}
		}
		float b = digimon.gameObject.transform.position.y;
		Vector3 i = gameObject.transform.position;
		float k;
		Vector3 t;
		// Only x and y are copied, so the fish keeps its own z.
		i.y = b;
		gameObject.transform.position = i;
		k = digimon.gameObject.transform.position.x;
		t = gameObject.transform.position;
		t.x = k;
		gameObject.transform.position = t;
		// In FixedUpdate, Time.deltaTime is the fixed step, so rotacao is in degrees per second.
		gameObject.transform.Rotate(0, 0, rotacao * Time.deltaTime);
	}

	/// <summary>
	/// Unity runs an IEnumerator trigger handler as a coroutine. That lets the fish outlive the
	/// projectile by 0.07 s.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "tiroInimigo" || coll.gameObject.tag == "tornadoinimigo" || coll.gameObject.tag == "chupaSP")
		{
			Destroy(coll.gameObject);
			yield return new WaitForSeconds(0.07f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
