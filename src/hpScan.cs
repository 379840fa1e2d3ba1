using UnityEngine;

public class hpScan : MonoBehaviour
{
	public GameObject[] inimigo;
	public bool flag = false;

	public virtual void Start()
	{
		// Searches for "enemyColiseum" objects; if none are in the scene yet, FixedUpdate
		// keeps searching.
		if (((inimigo).Length<1))
		{
			inimigo = GameObject.FindGameObjectsWithTag("enemyColiseum");
			flag = inimigo.Length>0;
		}
		return;
	}


	public virtual void FixedUpdate()
	{
		if (flag==false)
		{
			Start();
		}
		// Only the first found enemy's HP is mirrored, every physics step.
		if (flag==true)
		{
			if (inimigo[0]!=null)
			{
				{
					((numeroAutomatico) gameObject.GetComponent(typeof(numeroAutomatico))).numero = ((Enemy) inimigo[0].gameObject.GetComponent(typeof(Enemy))).HP;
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
