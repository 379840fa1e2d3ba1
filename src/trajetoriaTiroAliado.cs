/*
 * Moves a projectile horizontally by velocidade every physics step, in a direction fixed at start
 * from mainB.viradoPara; leftward shots also get their sprite mirrored.
 */
using System;
using UnityEngine;

[Serializable]
public class trajetoriaTiroAliado : MonoBehaviour
{
    public float velocidade;

    private bool pos;

    /// <summary>
    /// The facing is read only once, so a shot keeps its direction if the facing changes while it
    /// flies.
    /// </summary>
    public void Start()
    {
        if (mainB.viradoPara == "esquerda")
            pos = true;
        else
            pos = false;
    }

    public void FixedUpdate()
    {
        if (pos)
        {
            float x = gameObject.transform.position.x - velocidade;
            Vector3 position = gameObject.transform.position;
            float num = (position.x = x);
            Vector3 vector = (gameObject.transform.position = position);
            // Flips only while the x scale is positive, so the mirror applies once; later steps
            // see a negative scale and skip it.
            if (!(gameObject.transform.localScale.x <= 0))
            {
                float x2 = gameObject.transform.localScale.x * -1;
                Vector3 localScale = gameObject.transform.localScale;
                float num2 = (localScale.x = x2);
                Vector3 vector2 = (gameObject.transform.localScale = localScale);
            }
        }
        else
        {
            float x3 = gameObject.transform.position.x + velocidade;
            Vector3 position2 = gameObject.transform.position;
            float num3 = (position2.x = x3);
            Vector3 vector3 = (gameObject.transform.position = position2);
        }
    }

    public void Main()
    {
    }
}
