/*
 * Shows the bonus digit for mainHP.vida, using the same mapping mainHP uses for pontosGanhos: 3
 * lives show num4, 2 show num3, 1 shows num2, and 0 or fewer show num1.
 */
using UnityEngine;

[System.Serializable]
public class numBonusHP : MonoBehaviour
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
		// A vida above 3 matches no check and leaves the sprite as it was.
		if (mainHP.vida == 3) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num4;
		if (mainHP.vida == 2) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num3;
		if (mainHP.vida == 1) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num2;
		if (mainHP.vida <= 0) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num1;
	}
}
