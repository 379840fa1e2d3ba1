/*
 * Makes the object rise by velocidade each frame while subindo is set, up to altura above its
 * starting y, then sink back to that y. pulando and descendo switch subindo on a timer that never
 * stops.
 */
using UnityEngine;

[System.Serializable]
public class EnemyPulador : MonoBehaviour 
{
    public float posy;

    public bool subindo;

    public float altura;

    public int intervalo;

    public float velocidade;

    void Start () 
    {
        posy = gameObject.transform.position.y;
        Invoke("pulando",Random.Range(1,3));
        // Zero inspector values get defaults: an altura of 3.5, an intervalo of 5 and a velocidade
        // of 0.1. These are set after the Invoke is scheduled, which still works because the first
        // callback fires at least one second later.
        if(altura==0) altura=3.5f;
        if(intervalo==0)intervalo=5;
        if(velocidade==0)velocidade=0.1f;
    }
    
    void Update () 
    {
       // Movement is per frame, so speed depends on frame rate, and the last step can overshoot
       // the bound by up to velocidade.
       if(subindo)
            if(transform.position.y<posy+altura)
                transform.position = new Vector3( transform.position.x, transform.position.y+velocidade,transform.position.z);

        if(!subindo)
            if(transform.position.y>posy)
                transform.position = new Vector3( transform.position.x, transform.position.y-velocidade, transform.position.z);
    }


    public virtual void pulando()
    {
        subindo = true;
        Invoke("descendo",2f);
    }

    public virtual void descendo()
    {
        subindo = false;
        Invoke("pulando",Random.Range(1,intervalo));
    }
}
