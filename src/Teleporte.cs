/*
 * Every frequencia seconds, moves the object to a random point within two units of its starting x
 * and y, leaving z unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Teleporte : MonoBehaviour 
{
   public float posx, posy;

    public float frequencia;

    void Start () 
    {
        posx = gameObject.transform.position.x;
        posy = gameObject.transform.position.y;
        Invoke("teleporta",frequencia);
    }
    
    void Update () 
    {
        
    }

    public virtual void teleporta()
    {
        // Offsets are taken from the stored start position rather than the current one, so the
        // object never drifts beyond that square.
        transform.position = new Vector3(Random.Range(posx-2,posx+2), transform.position.y, transform.position.z);
        transform.position = new Vector3(transform.position.x, Random.Range(posy-2, posy+2), transform.position.z);     
        Invoke("teleporta",frequencia);
    }

}
