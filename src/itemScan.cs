/*
 * Picks a prize for the coliseum enemy. Start finds the objects tagged enemyColiseum and fills
 * three item names and sprites from the first one's name. It then draws one of them at random and
 * shows its sprite on this object's SpriteRenderer.
 */
using UnityEngine;
using System;

public class itemScan : MonoBehaviour
{
	public GameObject[] inimigo;
	public GameObject spriteItem;
	private int aux;
	private string item1;
	private string item2;
	private string item3;
	private Sprite item1Sprite;
	private Sprite item2Sprite;
	private Sprite item3Sprite;
	private string premioSorteado;
	public Sprite bone;
	public Sprite dragonChip;
	public Sprite aquaChip;
	public Sprite fireChip;

	public virtual void Start()
	{
		// atualizaItens reads inimigo[0], so at least one tagged object must exist when Start
		// runs.
		inimigo = GameObject.FindGameObjectsWithTag("enemyColiseum");
		atualizaItens();
		sorteio();
		return;
	}


	public virtual void FixedUpdate()
	{
		return;
	}


	public virtual void atualizaItens()
	{
		if (inimigo[0]!=null)
		{
			// Names include the (Clone) suffix that Unity adds to instantiated objects. Any other
			// name leaves all three items unset.
			if (inimigo[0].gameObject.name=="C_SkullGreymon(Clone)")
			{
				item1 = "bone";
				item2 = "dragonChip";
				item3 = "fireChip";
				item1Sprite = bone;
				item2Sprite = dragonChip;
				item3Sprite = fireChip;
			}
			// Seamon puts aquaChip in both item2 and item3, so it wins 71 of the 100 possible
			// draws and bone wins the other 29.
			if (inimigo[0].gameObject.name=="C_Seamon(Clone)")
			{
				item1 = "bone";
				item2 = "aquaChip";
				item3 = "aquaChip";
				item1Sprite = bone;
				item2Sprite = aquaChip;
				item3Sprite = aquaChip;
			}
		}
		return;
	}


	public virtual void sorteio()
	{
		// Range(0,100) gives 0 to 99: 71 to 99 picks item1, 36 to 70 item2, 0 to 35 item3.
		aux = UnityEngine.Random.Range(0,100);
		if (aux > 70)
		{
			// Each branch enables the renderer as well as setting the sprite.
			premioSorteado = item1;
			{
				((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).sprite = item1Sprite;
				((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
		}
		else
		{
			if (aux > 35)
			{
				premioSorteado = item2;
				{
					((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).sprite = item2Sprite;
					((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
				}
			}
			else
			{
				// This always holds for Range output, so this branch covers 0 to 35 (36 values):
				// fireChip for SkullGreymon.
				if (aux >= 0)
				{
					premioSorteado = item3;
					{
						((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).sprite = item3Sprite;
						((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
					}
				}
			}
		}
		return;
	}


	public virtual void Main()
	{
		return;
	}
}
