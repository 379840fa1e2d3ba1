/*
 * Moves a highlight sprite over the currently selected menu action while the menu is open, and
 * hides it otherwise. Each physics step reads botaoMenutraits.menuAberto and main.selecaobotao. It
 * then places the object at a fixed x and y for comida, limpa or brincar and shows the sprite. Any
 * other selection, or a closed menu, hides it.
 */
using System;
using UnityEngine;

[Serializable]
public class CuboBrilhaSelecao : MonoBehaviour
{
	public virtual void Start()
	{
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
	}

	/// <summary>
	/// Because this is re-evaluated every step, the highlight follows selection changes without
	/// needing any event.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (botaoMenutraits.menuAberto)
		{
			if (main.selecaobotao == "comida")
			{
				// Only x and y are set, so z keeps its scene value.
				float num = -4.59f;
				Vector3 vector = gameObject.transform.position;
				vector.x = num;
				gameObject.transform.position = vector;
				float num2 = -1.45f;
				Vector3 vector2 = gameObject.transform.position;
				vector2.y = num2;
				gameObject.transform.position = vector2;
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
			else
			{
				if (main.selecaobotao == "limpa")
				{
					float num3 = -7.44f;
					Vector3 vector3 = gameObject.transform.position;
					vector3.x = num3;
					gameObject.transform.position = vector3;
					float num4 = 1.21f;
					Vector3 vector4 = gameObject.transform.position;
					vector4.y = num4;
					gameObject.transform.position = vector4;
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
				}
				else
				{
					if (main.selecaobotao == "brincar")
					{
						float num5 = -4.65f;
						Vector3 vector5 = gameObject.transform.position;
						vector5.x = num5;
						gameObject.transform.position = vector5;
						float num6 = 1.22f;
						Vector3 vector6 = gameObject.transform.position;
						vector6.y = num6;
						gameObject.transform.position = vector6;
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
					}
					else
					{
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
					}
				}
			}
		}
		else
		{
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
