/*
 * Slides the object left by velocidade each frame while subindo is set, down to altura below its
 * starting x, and back right to that x otherwise. pulando and descendo toggle subindo in an
 * endless timer loop.
 */
using UnityEngine;

[System.Serializable]
public class EnemyAndaPraEsquerda : MonoBehaviour 
{
    public float posy;

    public bool subindo;

    public float altura;

    public int intervalo;

    public float velocidade;

    void Start () 
    {
        // posy holds the starting x position, which serves as the right-hand bound of the
        // movement.
        posy = gameObject.transform.position.x;
        Invoke("pulando",Random.Range(1,3));
    }
    
    void Update () 
    {
       if(subindo)
            if(transform.position.x>posy-altura)
                transform.position = new Vector3( transform.position.x- velocidade,transform.position.y,transform.position.z);

        if(!subindo)
            if(transform.position.x<posy)
                transform.position = new Vector3( transform.position.x+velocidade, transform.position.y, transform.position.z);
    }


    public virtual void pulando()
    {
        subindo = true;
        Invoke("descendo",2f);
    }

    public virtual void descendo()
    {
        subindo = false;
        // The integer Random.Range excludes its maximum, so an intervalo of 3 gives a wait of 1 or
        // 2 seconds.
        Invoke("pulando",Random.Range(1,intervalo));
    }
}
