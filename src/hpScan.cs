using UnityEngine;

public class hpScan : MonoBehaviour
{
	public GameObject[] inimigo;
	public bool flag = false;

	public virtual void Start()
	{
		// Keeps searching until at least one "enemyColiseum" object is found; with none in the
		// scene, Start never returns.
		while (((inimigo).Length<1))
		{
			inimigo = GameObject.FindGameObjectsWithTag("enemyColiseum");
			flag = true;
		}
		return;
	}


	public virtual void FixedUpdate()
	{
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
