/*
 * Clicking the object saves i under the fasesAbertas key and overwrites its previous value.
 */
using UnityEngine;

public class hackeiaFases : MonoBehaviour
{
	public int i;

	public virtual void Start()
	{
		return;
	}


	public virtual void Update()
	{
		return;
	}


	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("fasesAbertas", i);
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
