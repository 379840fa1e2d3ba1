using UnityEngine;

/// <summary>
/// Spawns digi at (3,3,0). The scale and sprite settings after that are written to the copy that
/// was just made.
/// </summary>
[System.Serializable]
public class clicarFazPrefab : MonoBehaviour
{
	public GameObject digi;
	public Sprite spritePref1;
	public Sprite spritePref2;
	public float delay2;
	public virtual void  Start ()
	{
	}

	public virtual void  Update ()
	{
	}

	public virtual void  OnMouseDown ()
	{
		// The new copy receives the settings below.
		GameObject copia = (GameObject)Instantiate(digi, new Vector3 (3,3,0), Quaternion.identity);
		Vector3 tempvect = copia.transform.localScale;
		
		tempvect.x = 1;
		copia.transform.localScale = tempvect;
		
		
		Vector3 tempvect1 = copia.transform.localScale;
		
		tempvect1.y = 1;
		copia.transform.localScale = tempvect1;
		
		Vector3 tempvect2 = copia.transform.localScale;
		
		tempvect2.z = 1;
		copia.transform.localScale = tempvect2;
		((SpriteAnimation)copia.GetComponent(typeof(SpriteAnimation))).sprite1 = spritePref1;
		((SpriteAnimation)copia.GetComponent(typeof(SpriteAnimation))).sprite2 = spritePref2;
		((SpriteAnimation)copia.GetComponent(typeof(SpriteAnimation))).delay = delay2;
	}
}
