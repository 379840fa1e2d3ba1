/*
 * Projectile for the stamina training. It picks its direction from its spawn side, moves
 * velocidade per frame and is removed when the training completes. When it leaves the band between
 * -15 and 15, it adds 3 to mainB.evoGauge, capped at 100, and destroys itself.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class tiroST : MonoBehaviour
{
    public bool ehDireita;

    public float velocidade;

    public int dano;

    public tiroST()
    {
    }

    public virtual void Start()
    {
        // A shot spawned right of x = 0 flies left, otherwise right, so it always crosses toward
        // the centre.
        if (!(gameObject.transform.position.x <= 0)) ehDireita = false; else ehDireita = true;
    }

    public virtual void Update()
    {
        // Destroy takes effect at the end of the frame, so the rest of Update still runs this
        // frame.
        if (mainST.estadoTreinamento == "completou") UnityEngine.Object.Destroy(gameObject);
        float b;
        Vector3 i;
        float k;
        Vector3 t;
        if (ehDireita)
        {
            b = gameObject.transform.position.x + velocidade;
            i = gameObject.transform.position;
            i.x = b;
            gameObject.transform.position = i;
        }
        else
        {
            k = gameObject.transform.position.x - velocidade;
            t = gameObject.transform.position;
            t.x = k;
            gameObject.transform.position = t;
        }

        if (!(gameObject.transform.position.x > 15))
            if (gameObject.transform.position.x >= -15)
                return;
        // E.g. a gauge of 96 becomes 99, while 97 or more is set straight to 100.
        if (!(mainB.evoGauge >= 97))
            mainB.evoGauge += 3;
        else
            mainB.evoGauge = 100;
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
