/*
 * Destroys this object in the physics step after alvo is destroyed or left unassigned.
 */
using UnityEngine;

[System.Serializable]
public class DestroySeAlvoMorrer : MonoBehaviour {
	public GameObject alvo;
	
	public virtual void Start ()
	{
	}
	
	public virtual void FixedUpdate ()
	{
		if(alvo == null){
			Object.Destroy(gameObject);
		}
	}
	
	public virtual void Main ()
	{
	}
}
