/*
 * Each frame, shows the bonus digit for mainAC.tiros: up to 35 shows num4, over 35 up to 40 shows
 * num3, over 40 up to 45 shows num2, and over 45 shows num1. The SpriteRenderer is looked up again
 * for every assignment.
 */
using UnityEngine;

[System.Serializable]
public class numBonusAC : MonoBehaviour
{
	public Sprite num4;
	public Sprite num3;
	public Sprite num2;
	public Sprite num1;

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		// Checks run in order so the last matching threshold wins.
		if (mainAC.tiros <= 35) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num4;
		if (mainAC.tiros > 35) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num3;
		if (mainAC.tiros > 40) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num2;
		if (mainAC.tiros > 45) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num1;
	}
}
