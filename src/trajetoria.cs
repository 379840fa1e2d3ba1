/*
 * Moves the object toward xfinal, yfinal by a fixed step per fixed update, with a separate step
 * for each axis. The steps are set at Start when iniciaComAnimacao is set, and again whenever the
 * shared static recalcula is raised. Each axis stops inside a 0.1 band around its target and sets
 * its arrival flag.
 */
using System;
using UnityEngine;

[Serializable]
public class trajetoria : MonoBehaviour
{
    public float posx;
    public float posy;
    public float xfinal;
    public float yfinal;
    public bool chegouX;
    public bool chegouY;
    public float velocidade;
    public float velocidade2;
    public bool iniciaComAnimacao;
    public float tempo;

    [NonSerialized]
    public static bool recalcula;

    public virtual void Start ()
    {
        if (iniciaComAnimacao == true)
        {
            posx = this.gameObject.transform.position.x;
            posy = this.gameObject.transform.position.y;

            //posx é igual a posição inicial (em x) do objeto
            //a velocidade é igual ao espaço / o tempo (x e y)
            velocidade = (xfinal - posx)/tempo * 0.1f;
            // Example: from x 0 toward xfinal 5 with tempo 2, the step is 5/2*0.1 = 0.25 per fixed
            // update.
            velocidade2 = (yfinal - posy)/tempo * 0.1f;
            // Signs are dropped because FixedUpdate picks the direction by comparing position with
            // target.
            if (velocidade < 0)velocidade *= -1;
            if (velocidade2 < 0)velocidade2 *= -1;
        }
    }

    public virtual void FixedUpdate ()
    {
        // recalcula is static and cleared right after, so only the first instance to run this step
        // after it is raised recomputes its steps.
        if (recalcula == true)
        {
            posx = this.gameObject.transform.position.x;
            posy = this.gameObject.transform.position.y;

            //posx é igual a posição inicial (em x) do objeto
            //a velocidade é igual ao espaço / o tempo (x e y)
            velocidade = (xfinal - posx)/tempo * 0.1f;
            velocidade2 = (yfinal - posy)/tempo * 0.1f;
            if (velocidade < 0)velocidade *= -1;
            if (velocidade2 < 0)velocidade2 *= -1;
            recalcula = false;
        }
        // Between xfinal - 0.1 and xfinal + 0.1 the x axis counts as arrived and stops moving.
        if (this.gameObject.transform.position.x < xfinal - 0.1f)
        {
            float a = this.gameObject.transform.position.x + velocidade;
            Vector3 temp = this.gameObject.transform.position;
            temp.x = a;
            this.gameObject.transform.position = temp;
        }else if (this.gameObject.transform.position.x > xfinal + 0.1f)
        {
            float a = this.gameObject.transform.position.x - velocidade;
            Vector3 temp = this.gameObject.transform.position;
            temp.x = a;
            this.gameObject.transform.position = temp;
        }else
        {
            chegouX = true;
        }
        if (this.gameObject.transform.position.y < yfinal - 0.1f)
        {
            float a = this.gameObject.transform.position.y + velocidade2;
            Vector3 temp = this.gameObject.transform.position;
            temp.y = a;
            this.gameObject.transform.position = temp;
        }else if (this.gameObject.transform.position.y > yfinal + 0.1f)
        {
            float a = this.gameObject.transform.position.y - velocidade2;
            Vector3 temp = this.gameObject.transform.position;
            temp.y = a;
            this.gameObject.transform.position = temp;
        }else
        {
            chegouY = true;
        }
        if (chegouY == true && chegouX == true)
        {
            // Once both axes have arrived, velocidade2 shrinks by 0.001 per step while it is above
            // 0.1, so any later y movement is slower.
            if (velocidade2 > 0.1f)
            {
                velocidade2 -= 0.001f;
            }
        }
    }

    public virtual void Main ()
    {}
}
