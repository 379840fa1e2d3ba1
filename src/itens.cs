/*
 * A component that only stores a name and a number; its methods do nothing.
 */
using UnityEngine;

public class itens : MonoBehaviour
{
	public string nome;
	public int aux;

	public virtual void Start()
	{
		return;
	}


	public virtual void FixedUpdate()
	{
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
