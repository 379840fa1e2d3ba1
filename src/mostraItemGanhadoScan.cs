/*
 * On Start, reads the prize name stored in "premioGanhoScan" and shows the matching sprite from
 * itens.
 */
using UnityEngine;
[System.Serializable]
public class mostraItemGanhadoScan : MonoBehaviour
{
	public Sprite[] itens;
	string st;
	public virtual void Start()
	{
		st = PlayerPrefs.GetString("premioGanhoScan");
		Debug.Log(st);
		// Destroy takes effect at the end of the frame, so the checks below still run. None of
		// them match an empty string.
		if (st == string.Empty || st == null)
		{
			Debug.Log("nao pegou item");
			Destroy(gameObject);
		}
		// Each chip name maps to an itens index 0–7 in the order checked, so itens needs eight
		// entries. An unrecognised name keeps the object's current sprite.
		if (st == "plantChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[0];
		}
		if (st == "dragonChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[1];
		}
		if (st == "fireChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[2];
		}
		if (st == "aquaChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[3];
		}
		if (st == "beastChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[4];
		}
		if (st == "birdChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[5];
		}
		if (st == "machineChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[6];
		}
		if (st == "evilChip")
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).sprite = itens[7];
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
