/*
 * Spawns a copy of select at (-15, 4.61, 0) every 1.5 seconds, the first one 1.5 seconds after
 * Start.
 */
using UnityEngine;


[System.Serializable]
public class controlaSelecttreining : MonoBehaviour {
	
public GameObject select;
	
	public controlaSelecttreining (){}

	public void Start (){
	
		Invoke("chama",1.5f);
		
}

public void Update (){
	
}

public  void chama ()
{
	Instantiate(select,new Vector3(-15,4.61f, 0),Quaternion.identity);


Invoke("chama",1.5f);
}
}
