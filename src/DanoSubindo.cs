/*
 * Floats the object upward by 0.01 units per frame until it is 0.7 above its starting height, then
 * destroys it.
 */
using UnityEngine;

[System.Serializable]
public class DanoSubindo : MonoBehaviour {
	
	public float posy;
	
	public virtual void Start ()
	{
		posy = gameObject.transform.position.y;
	}
	
	public virtual void Update ()
	{
		// The rise takes about 70 frames, so how long it lasts depends on the frame rate.
		if(gameObject.transform.position.y < posy + 0.7f){
			Vector3 lhv1 = gameObject.transform.position;
			float lhv2 = gameObject.transform.position.y + 0.01f;
			lhv1.y = (float)(lhv2);
			Vector3 vec1 = lhv1;
			gameObject.transform.position = vec1;
		}
		else{
			Object.Destroy(gameObject);
		}
	}
	
	public virtual void Main ()
	{
	}
}
