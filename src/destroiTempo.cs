/*
 * Destroys its own object 2.8 seconds after Start.
 */
using UnityEngine;

[System.Serializable]
public class destroiTempo : MonoBehaviour{

    public void Start()
    {
       Invoke("destroi", 2.8f);

    }
	
	public void Update ()
	{
	
	}

    public void destroi(){
        Destroy(this.gameObject);

    }
}
