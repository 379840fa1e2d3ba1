/*
 * Renders one decimal digit of a game statistic on this object's SpriteRenderer. On every physics
 * step, FixedUpdate picks the statistic named by TipoDoNumero and reads its current value from the
 * static members of main or mainB. It splits out the digit chosen by the Unidade, Dezena, Centena
 * or Milena flag using integer division, then uses that digit as an index into lista to fetch the
 * sprite to show. Main fills lista from the ten num sprites, so Main must run before FixedUpdate
 * reads it. Each object displays a single sprite, so showing a whole number takes one object per
 * digit place.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class numero : MonoBehaviour
{
	public int NUMERO;

	/// <summary>
	/// Scratch fields that keep the last digit computed for each place. Every branch of FixedUpdate
	/// overwrites them before use, and aux1000 also holds the thousands quotient that the hundreds
	/// step subtracts out.
	/// </summary>
	public int aux1000;

	public int aux100;

	public int aux10;

	public int aux;

	/// <summary>
	/// Sprites for the digits zero through nine. Main copies them into lista in this order, so numN
	/// must show digit N for the indexing to display the right number.
	/// </summary>
	public Sprite num0;

	public Sprite num1;

	public Sprite num2;

	public Sprite num3;

	public Sprite num4;

	public Sprite num5;

	public Sprite num6;

	public Sprite num7;

	public Sprite num8;

	public Sprite num9;

	/// <summary>
	/// Ten-entry lookup built by Main and indexed by the computed digit. Index 0 is num0 and index
	/// 9 is num9; only indexes 0 to 9 have entries.
	/// </summary>
	public UnityScript.Lang.Array lista;

	/// <summary>
	/// Selects which statistic FixedUpdate reads, by exact, case-sensitive match. The recognised
	/// values are dinheiro, forca, speed, acc, hp, stamina, level, TRpoints, carne, maca, HP and
	/// SP, and any other string leaves the sprite untouched. Note that hp reads main.hp while HP
	/// reads mainB.HP.
	/// </summary>
	public string TipoDoNumero;

	/// <summary>
	/// Place flags choosing which digit this object shows: Unidade for ones, Dezena for tens,
	/// Centena for hundreds, Milena for thousands. Milena is only read for dinheiro. If several
	/// flags are set, each branch assigns the sprite in turn and the last one evaluated wins, so
	/// Unidade overrides the others.
	/// </summary>
	public bool Unidade;

	public bool Dezena;

	public bool Centena;

	public bool Milena;

	/// <summary>
	/// Integer copy of mainB.SP, truncated toward zero by the cast, used for the SP digit
	/// arithmetic.
	/// </summary>
	public int spint;

	public numero()
	{
	}

	public virtual void Start()
	{
		// Keeps this digit object alive across scene loads, so it goes on polling the statistics
		// after a new scene is loaded.
		UnityEngine.Object.DontDestroyOnLoad(gameObject);
	}

	/// <summary>
	/// Recomputes the digit from the live value on every physics step, so nothing has to notify
	/// this component when a statistic changes. The TipoDoNumero tests are separate ifs, but
	/// because the strings all differ, at most one block does any work per call.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// Records whether the element fetched from lista is already a Sprite; every block below
		// reuses it.
		bool b;
		if (TipoDoNumero == "dinheiro")
		{
			if (Milena)
			{
				// The thousands digit is the plain quotient, e.g. 4321 / 1000 = 4. With only ten
				// sprites in lista, this stays a valid index for values up to 9999.
				aux1000 = main.dinheiro / 1000;
				// lista holds its elements untyped, so each lookup is tested with is Sprite and,
				// when it is not one, passed through RuntimeServices.Coerce before the cast. The
				// same fetch, coerce and assign sequence repeats for every digit below.
				object obj = lista[aux1000];
				if (obj is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj is Sprite;
				}
				if (!b)
				{
					obj = RuntimeServices.Coerce(obj, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj;
			}
			if (Centena)
			{
				// Hundreds digit: strip the thousands, then divide. For 1234, aux1000 = 1, aux100
				// = 1234 - 1000 = 234, and 234 / 100 = 2.
				aux1000 = main.dinheiro / 1000;
				aux100 = main.dinheiro - aux1000 * 1000;
				aux100 /= 100;
				object obj2 = lista[aux100];
				if (obj2 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj2 is Sprite;
				}
				if (!b)
				{
					obj2 = RuntimeServices.Coerce(obj2, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj2;
			}
			if (Dezena)
			{
				// Tens digit: drop the thousands, then the hundreds, then divide by ten. For 1234
				// this gives 234, then 234 - 200 = 34, then 34 / 10 = 3. Values below 10 give 0,
				// so tens and hundreds objects show leading zeros.
				aux10 = main.dinheiro - main.dinheiro / 1000 * 1000;
				aux10 -= aux10 / 100 * 100;
				aux10 /= 10;
				object obj3 = lista[aux10];
				if (obj3 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj3 is Sprite;
				}
				if (!b)
				{
					obj3 = RuntimeServices.Coerce(obj3, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj3;
			}
			if (Unidade)
			{
				// Ones digit by the same reductions, ending with the remainder after the tens:
				// 1234 gives 234, then 34, then 34 - 30 = 4.
				aux = main.dinheiro - main.dinheiro / 1000 * 1000;
				aux -= aux / 100 * 100;
				aux -= aux / 10 * 10;
				object obj4 = lista[aux];
				if (obj4 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj4 is Sprite;
				}
				if (!b)
				{
					obj4 = RuntimeServices.Coerce(obj4, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj4;
			}
		}
		// forca, speed, acc, hp, stamina and level repeat the hundreds, tens and ones steps on
		// their own statistic. None of them has a thousands branch, so a value such as 1234 shows
		// only 234.
		if (TipoDoNumero == "forca")
		{
			if (Centena)
			{
				aux1000 = main.power / 1000;
				aux100 = main.power - aux1000 * 1000;
				aux100 /= 100;
				object obj5 = lista[aux100];
				if (obj5 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj5 is Sprite;
				}
				if (!b)
				{
					obj5 = RuntimeServices.Coerce(obj5, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj5;
			}
			if (Dezena)
			{
				aux10 = main.power - main.power / 1000 * 1000;
				aux10 -= aux10 / 100 * 100;
				aux10 /= 10;
				object obj6 = lista[aux10];
				if (obj6 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj6 is Sprite;
				}
				if (!b)
				{
					obj6 = RuntimeServices.Coerce(obj6, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj6;
			}
			if (Unidade)
			{
				aux = main.power - main.power / 1000 * 1000;
				aux -= aux / 100 * 100;
				aux -= aux / 10 * 10;
				object obj7 = lista[aux];
				if (obj7 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj7 is Sprite;
				}
				if (!b)
				{
					obj7 = RuntimeServices.Coerce(obj7, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj7;
			}
		}
		// Same digit steps as above, applied to main.speed.
		if (TipoDoNumero == "speed")
		{
			if (Centena)
			{
				aux1000 = main.speed / 1000;
				aux100 = main.speed - aux1000 * 1000;
				aux100 /= 100;
				object obj8 = lista[aux100];
				if (obj8 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj8 is Sprite;
				}
				if (!b)
				{
					obj8 = RuntimeServices.Coerce(obj8, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj8;
			}
			if (Dezena)
			{
				aux10 = main.speed - main.speed / 1000 * 1000;
				aux10 -= aux10 / 100 * 100;
				aux10 /= 10;
				object obj9 = lista[aux10];
				if (obj9 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj9 is Sprite;
				}
				if (!b)
				{
					obj9 = RuntimeServices.Coerce(obj9, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj9;
			}
			if (Unidade)
			{
				aux = main.speed - main.speed / 1000 * 1000;
				aux -= aux / 100 * 100;
				aux -= aux / 10 * 10;
				object obj10 = lista[aux];
				if (obj10 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj10 is Sprite;
				}
				if (!b)
				{
					obj10 = RuntimeServices.Coerce(obj10, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj10;
			}
		}
		// Same digit steps as above, applied to main.acc.
		if (TipoDoNumero == "acc")
		{
			if (Centena)
			{
				aux1000 = main.acc / 1000;
				aux100 = main.acc - aux1000 * 1000;
				aux100 /= 100;
				object obj11 = lista[aux100];
				if (obj11 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj11 is Sprite;
				}
				if (!b)
				{
					obj11 = RuntimeServices.Coerce(obj11, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj11;
			}
			if (Dezena)
			{
				aux10 = main.acc - main.acc / 1000 * 1000;
				aux10 -= aux10 / 100 * 100;
				aux10 /= 10;
				object obj12 = lista[aux10];
				if (obj12 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj12 is Sprite;
				}
				if (!b)
				{
					obj12 = RuntimeServices.Coerce(obj12, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj12;
			}
			if (Unidade)
			{
				aux = main.acc - main.acc / 1000 * 1000;
				aux -= aux / 100 * 100;
				aux -= aux / 10 * 10;
				object obj13 = lista[aux];
				if (obj13 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj13 is Sprite;
				}
				if (!b)
				{
					obj13 = RuntimeServices.Coerce(obj13, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj13;
			}
		}
		// Lowercase hp reads main.hp; the capitalised HP block further down reads mainB.HP
		// instead.
		if (TipoDoNumero == "hp")
		{
			if (Centena)
			{
				aux1000 = main.hp / 1000;
				aux100 = main.hp - aux1000 * 1000;
				aux100 /= 100;
				object obj14 = lista[aux100];
				if (obj14 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj14 is Sprite;
				}
				if (!b)
				{
					obj14 = RuntimeServices.Coerce(obj14, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj14;
			}
			if (Dezena)
			{
				aux10 = main.hp - main.hp / 1000 * 1000;
				aux10 -= aux10 / 100 * 100;
				aux10 /= 10;
				object obj15 = lista[aux10];
				if (obj15 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj15 is Sprite;
				}
				if (!b)
				{
					obj15 = RuntimeServices.Coerce(obj15, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj15;
			}
			if (Unidade)
			{
				aux = main.hp - main.hp / 1000 * 1000;
				aux -= aux / 100 * 100;
				aux -= aux / 10 * 10;
				object obj16 = lista[aux];
				if (obj16 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj16 is Sprite;
				}
				if (!b)
				{
					obj16 = RuntimeServices.Coerce(obj16, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj16;
			}
		}
		// Same digit steps as above, applied to main.stamina.
		if (TipoDoNumero == "stamina")
		{
			if (Centena)
			{
				aux1000 = main.stamina / 1000;
				aux100 = main.stamina - aux1000 * 1000;
				aux100 /= 100;
				object obj17 = lista[aux100];
				if (obj17 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj17 is Sprite;
				}
				if (!b)
				{
					obj17 = RuntimeServices.Coerce(obj17, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj17;
			}
			if (Dezena)
			{
				aux10 = main.stamina - main.stamina / 1000 * 1000;
				aux10 -= aux10 / 100 * 100;
				aux10 /= 10;
				object obj18 = lista[aux10];
				if (obj18 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj18 is Sprite;
				}
				if (!b)
				{
					obj18 = RuntimeServices.Coerce(obj18, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj18;
			}
			if (Unidade)
			{
				aux = main.stamina - main.stamina / 1000 * 1000;
				aux -= aux / 100 * 100;
				aux -= aux / 10 * 10;
				object obj19 = lista[aux];
				if (obj19 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj19 is Sprite;
				}
				if (!b)
				{
					obj19 = RuntimeServices.Coerce(obj19, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj19;
			}
		}
		// Same digit steps as above, applied to main.level.
		if (TipoDoNumero == "level")
		{
			if (Centena)
			{
				aux1000 = main.level / 1000;
				aux100 = main.level - aux1000 * 1000;
				aux100 /= 100;
				object obj20 = lista[aux100];
				if (obj20 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj20 is Sprite;
				}
				if (!b)
				{
					obj20 = RuntimeServices.Coerce(obj20, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj20;
			}
			if (Dezena)
			{
				aux10 = main.level - main.level / 1000 * 1000;
				aux10 -= aux10 / 100 * 100;
				aux10 /= 10;
				object obj21 = lista[aux10];
				if (obj21 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj21 is Sprite;
				}
				if (!b)
				{
					obj21 = RuntimeServices.Coerce(obj21, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj21;
			}
			if (Unidade)
			{
				aux = main.level - main.level / 1000 * 1000;
				aux -= aux / 100 * 100;
				aux -= aux / 10 * 10;
				object obj22 = lista[aux];
				if (obj22 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj22 is Sprite;
				}
				if (!b)
				{
					obj22 = RuntimeServices.Coerce(obj22, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj22;
			}
		}
		if (TipoDoNumero == "TRpoints")
		{
			// A value of exactly zero shows num0 whatever place flags are set, even on an object
			// with none set. Any other value goes through the usual hundreds, tens and ones steps.
			if (main.TRpoints == 0)
			{
				object obj23 = lista[0];
				if (obj23 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj23 is Sprite;
				}
				if (!b)
				{
					obj23 = RuntimeServices.Coerce(obj23, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj23;
			}
			else
			{
				if (Centena)
				{
					aux1000 = main.TRpoints / 1000;
					aux100 = main.TRpoints - aux1000 * 1000;
					aux100 /= 100;
					object obj24 = lista[aux100];
					if (obj24 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj24 is Sprite;
					}
					if (!b)
					{
						obj24 = RuntimeServices.Coerce(obj24, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj24;
				}
				if (Dezena)
				{
					aux10 = main.TRpoints - main.TRpoints / 1000 * 1000;
					aux10 -= aux10 / 100 * 100;
					aux10 /= 10;
					object obj25 = lista[aux10];
					if (obj25 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj25 is Sprite;
					}
					if (!b)
					{
						obj25 = RuntimeServices.Coerce(obj25, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj25;
				}
				if (Unidade)
				{
					aux = main.TRpoints - main.TRpoints / 1000 * 1000;
					aux -= aux / 100 * 100;
					aux -= aux / 10 * 10;
					object obj26 = lista[aux];
					if (obj26 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj26 is Sprite;
					}
					if (!b)
					{
						obj26 = RuntimeServices.Coerce(obj26, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj26;
				}
			}
		}
		if (TipoDoNumero == "carne")
		{
			// Same zero shortcut as TRpoints, here for main.carne.
			if (main.carne == 0)
			{
				object obj27 = lista[0];
				if (obj27 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj27 is Sprite;
				}
				if (!b)
				{
					obj27 = RuntimeServices.Coerce(obj27, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj27;
			}
			else
			{
				if (Centena)
				{
					aux1000 = main.carne / 1000;
					aux100 = main.carne - aux1000 * 1000;
					aux100 /= 100;
					object obj28 = lista[aux100];
					if (obj28 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj28 is Sprite;
					}
					if (!b)
					{
						obj28 = RuntimeServices.Coerce(obj28, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj28;
				}
				if (Dezena)
				{
					aux10 = main.carne - main.carne / 1000 * 1000;
					aux10 -= aux10 / 100 * 100;
					aux10 /= 10;
					object obj29 = lista[aux10];
					if (obj29 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj29 is Sprite;
					}
					if (!b)
					{
						obj29 = RuntimeServices.Coerce(obj29, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj29;
				}
				if (Unidade)
				{
					aux = main.carne - main.carne / 1000 * 1000;
					aux -= aux / 100 * 100;
					aux -= aux / 10 * 10;
					object obj30 = lista[aux];
					if (obj30 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj30 is Sprite;
					}
					if (!b)
					{
						obj30 = RuntimeServices.Coerce(obj30, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj30;
				}
			}
		}
		if (TipoDoNumero == "maca")
		{
			// Same zero shortcut as TRpoints, here for main.maca.
			if (main.maca == 0)
			{
				object obj31 = lista[0];
				if (obj31 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj31 is Sprite;
				}
				if (!b)
				{
					obj31 = RuntimeServices.Coerce(obj31, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj31;
			}
			else
			{
				if (Centena)
				{
					aux1000 = main.maca / 1000;
					aux100 = main.maca - aux1000 * 1000;
					aux100 /= 100;
					object obj32 = lista[aux100];
					if (obj32 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj32 is Sprite;
					}
					if (!b)
					{
						obj32 = RuntimeServices.Coerce(obj32, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj32;
				}
				if (Dezena)
				{
					aux10 = main.maca - main.maca / 1000 * 1000;
					aux10 -= aux10 / 100 * 100;
					aux10 /= 10;
					object obj33 = lista[aux10];
					if (obj33 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj33 is Sprite;
					}
					if (!b)
					{
						obj33 = RuntimeServices.Coerce(obj33, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj33;
				}
				if (Unidade)
				{
					aux = main.maca - main.maca / 1000 * 1000;
					aux -= aux / 100 * 100;
					aux -= aux / 10 * 10;
					object obj34 = lista[aux];
					if (obj34 is Sprite)
					{
						b = true;
					}
					else
					{
						b = obj34 is Sprite;
					}
					if (!b)
					{
						obj34 = RuntimeServices.Coerce(obj34, typeof(Sprite));
					}
					((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj34;
				}
			}
		}
		if (TipoDoNumero == "HP")
		{
			// Reads mainB.HP rather than main.hp; zero shows num0, as in the blocks above.
			if (mainB.HP == 0)
			{
				object obj35 = lista[0];
				if (obj35 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj35 is Sprite;
				}
				if (!b)
				{
					obj35 = RuntimeServices.Coerce(obj35, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj35;
			}
			else
			{
				if (Centena)
				{
					aux1000 = mainB.HP / 1000;
					aux100 = mainB.HP - aux1000 * 1000;
					aux100 /= 100;
					// Each HP and SP digit is range-checked before indexing lista. A negative
					// value truncates to negative digits, e.g. -25 gives a tens digit of -2. The
					// check then skips the assignment, so the previous sprite stays shown.
					if (aux100 >= 0 && aux100 <= 9)
					{
						object obj36 = lista[aux100];
						if (obj36 is Sprite)
						{
							b = true;
						}
						else
						{
							b = obj36 is Sprite;
						}
						if (!b)
						{
							obj36 = RuntimeServices.Coerce(obj36, typeof(Sprite));
						}
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj36;
					}
				}
				if (Dezena)
				{
					aux10 = mainB.HP - mainB.HP / 1000 * 1000;
					aux10 -= aux10 / 100 * 100;
					aux10 /= 10;
					if (aux10 >= 0 && aux10 <= 9)
					{
						object obj37 = lista[aux10];
						if (obj37 is Sprite)
						{
							b = true;
						}
						else
						{
							b = obj37 is Sprite;
						}
						if (!b)
						{
							obj37 = RuntimeServices.Coerce(obj37, typeof(Sprite));
						}
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj37;
					}
				}
				if (Unidade)
				{
					aux = mainB.HP - mainB.HP / 1000 * 1000;
					aux -= aux / 100 * 100;
					aux -= aux / 10 * 10;
					if (aux >= 0 && aux <= 9)
					{
						object obj38 = lista[aux];
						if (obj38 is Sprite)
						{
							b = true;
						}
						else
						{
							b = obj38 is Sprite;
						}
						if (!b)
						{
							obj38 = RuntimeServices.Coerce(obj38, typeof(Sprite));
						}
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj38;
					}
				}
			}
		}
		if (TipoDoNumero == "SP")
		{
			// Truncates SP for the digit arithmetic: 12.7 becomes 12, giving a tens digit of 1 and
			// a ones digit of 2.
			spint = (int)mainB.SP;
			// The test uses the float rather than spint, so any SP below 1, including fractions
			// such as 0.6 and negative values, falls to the else branch.
			if (mainB.SP >= 1f)
			{
				if (Centena)
				{
					aux1000 = spint / 1000;
					aux100 = spint - aux1000 * 1000;
					aux100 /= 100;
					if (aux100 >= 0 && aux100 <= 9)
					{
						object obj39 = lista[aux100];
						if (obj39 is Sprite)
						{
							b = true;
						}
						else
						{
							b = obj39 is Sprite;
						}
						if (!b)
						{
							obj39 = RuntimeServices.Coerce(obj39, typeof(Sprite));
						}
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj39;
					}
				}
				if (Dezena)
				{
					aux10 = spint - spint / 1000 * 1000;
					aux10 -= aux10 / 100 * 100;
					aux10 /= 10;
					if (aux10 >= 0 && aux10 <= 9)
					{
						object obj40 = lista[aux10];
						if (obj40 is Sprite)
						{
							b = true;
						}
						else
						{
							b = obj40 is Sprite;
						}
						if (!b)
						{
							obj40 = RuntimeServices.Coerce(obj40, typeof(Sprite));
						}
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj40;
					}
				}
				if (Unidade)
				{
					aux = spint - spint / 1000 * 1000;
					aux -= aux / 100 * 100;
					aux -= aux / 10 * 10;
					if (aux >= 0 && aux <= 9)
					{
						object obj41 = lista[aux];
						if (obj41 is Sprite)
						{
							b = true;
						}
						else
						{
							b = obj41 is Sprite;
						}
						if (!b)
						{
							obj41 = RuntimeServices.Coerce(obj41, typeof(Sprite));
						}
						((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj41;
					}
				}
			}
			else
			{
				// SP below 1 shows num0 regardless of the place flags.
				object obj42 = lista[0];
				if (obj42 is Sprite)
				{
					b = true;
				}
				else
				{
					b = obj42 is Sprite;
				}
				if (!b)
				{
					obj42 = RuntimeServices.Coerce(obj42, typeof(Sprite));
				}
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)obj42;
			}
		}
	}

	/// <summary>
	/// Fills lista from the ten digit sprites. FixedUpdate never builds lista itself, so this must
	/// have run before the first digit lookup.
	/// </summary>
	public virtual void Main()
	{
		// The order here defines the digit mapping: position i holds numi, which is what lets a
		// computed digit be used directly as the index.
		lista = new UnityEngine.Sprite[]
		{
			num0,
			num1,
			num2,
			num3,
			num4,
			num5,
			num6,
			num7,
			num8,
			num9
		};
	}
}
