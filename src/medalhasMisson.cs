/*
 * On Start, reads the medal count saved under the key in missao and enables that many medal
 * SpriteRenderers, up to five.
 */
using UnityEngine;
[System.Serializable]
public class medalhasMisson : MonoBehaviour
{
	public GameObject[] medalhas;
	public string missao;
	public int num;
	public virtual void Start()
	{
		num = PlayerPrefs.GetInt(missao);
		ativa();
	}

	public virtual void Update()
	{
	}

	public virtual void ativa()
	{
		// A missing key reads as 0, so no medal is shown.
		if (num <= 0)
		{
			return;
		}
		// The checks add up: num 3 enables medals 0, 1 and 2. medalhas needs at least min(num, 5)
		// entries.
		if (num >= 1)
		{
			(((SpriteRenderer)medalhas[0].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (num >= 2)
		{
			(((SpriteRenderer)medalhas[1].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (num >= 3)
		{
			(((SpriteRenderer)medalhas[2].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (num >= 4)
		{
			(((SpriteRenderer)medalhas[3].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (num >= 5)
		{
			(((SpriteRenderer)medalhas[4].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
