/*
 * Each physics step, this places the object on the digimon or at a fixed point, and shows exactly
 * one of four sprites. The choice depends on the shared static state main.selecaobotao and
 * main.comidaEscolhida, and on the digimon's Comportamento flags. It takes no calls from
 * elsewhere: because it rereads everything every step, changes to those values show up on the next
 * FixedUpdate. The sprite choice is independent of the position, so the sprites keep switching
 * even while the object sits at the fixed point.
 */
using UnityEngine;
[System.Serializable]
public class maoIndica : MonoBehaviour
{
	public GameObject digimon;
	public GameObject spriteCarne;
	public GameObject spriteMaca;
	public GameObject spriteBola;
	public GameObject spriteCafe;
	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		if (main.selecaobotao == "comida" || main.selecaobotao == "brincar")
		{
			// The object follows the digimon only when both podeDarComida and podeBrincar are
			// true, whichever of the two buttons is selected; if either is false, it goes to the
			// fixed point (-10, 13, 0).
			if (!(((Comportamento)digimon.gameObject.GetComponent(typeof(Comportamento)))).podeDarComida || !(((Comportamento)digimon.gameObject.GetComponent(typeof(Comportamento)))).podeBrincar)
			{
				gameObject.transform.position = new Vector3(-10, 13, 0);
			}
			else
			{
				gameObject.transform.position = digimon.gameObject.transform.position;
			}
		}
		else
		{
			gameObject.transform.position = new Vector3(-10, 13, 0);
		}
		// In "brincar" only spriteBola shows. In any other mode, the food choice decides which
		// sprite shows.
		if (main.selecaobotao == "brincar")
		{
			(((SpriteRenderer)spriteCarne.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
			(((SpriteRenderer)spriteCafe.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
			(((SpriteRenderer)spriteBola.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
			(((SpriteRenderer)spriteMaca.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
		}
		else
		{
			// "carne" shows spriteCarne and "cafe" shows spriteCafe. Any other value, including an
			// empty string, falls through to spriteMaca.
			if (main.comidaEscolhida == "carne")
			{
				(((SpriteRenderer)spriteCarne.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
				(((SpriteRenderer)spriteCafe.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
				(((SpriteRenderer)spriteBola.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
				(((SpriteRenderer)spriteMaca.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
			}
			else
			{
				if (main.comidaEscolhida == "cafe")
				{
					(((SpriteRenderer)spriteCarne.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
					(((SpriteRenderer)spriteCafe.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
					(((SpriteRenderer)spriteBola.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
					(((SpriteRenderer)spriteMaca.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
				}
				else
				{
					(((SpriteRenderer)spriteCarne.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
					(((SpriteRenderer)spriteCafe.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
					(((SpriteRenderer)spriteBola.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = false;
					(((SpriteRenderer)spriteMaca.gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
