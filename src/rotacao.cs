/*
 * Spins the object on each fixed step about Y, or about Z when rotacaoEmZ is set.
 */
using System;
using UnityEngine;

[Serializable]
public class rotacao : MonoBehaviour
{
    public int velocidade;
    public bool rotacaoEmZ;

    public virtual void Start ()
    {
    
    }

    public virtual void FixedUpdate ()
    {
        // A zero speed falls back to 90 degrees per second, scaled by the step time.
        if (velocidade == 0)
        {
            velocidade = 90;
        }
        if (rotacaoEmZ == false)
        {
	    	transform.Rotate (0, velocidade * Time.deltaTime, 0);
        }else
        {
	    	transform.Rotate (0, 0, velocidade * Time.deltaTime);
        }
    }

    public virtual void Main ()
    {}
}
