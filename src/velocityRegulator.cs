/*
 * Raises Esquiva.velocidade and lowers Esquiva.gastoEsquiva in tiers the longer mainB.HP goes
 * without dropping. A counter climbs each physics step up to 2000; past 500, 1000 and 1500 steps
 * and at 2000 it writes that tier's values, shows one more of four indicators and spawns an arrow
 * effect at it. Any HP drop resets the counter, the values and the indicators.
 */
using System;
using UnityEngine;

[Serializable]
public class velocityRegulator : MonoBehaviour
{
    public GameObject vel1;

    public GameObject vel2;

    public GameObject vel3;

    public GameObject vel4;

    public int Hp;

    public float velocidadeA;

    public GameObject setaAnimacao;

    public int contagem;

    public void Start()
    {
        // Hp is the last seen mainB.HP; only a value below it counts as a hit.
        Hp = mainB.HP;
        vel1.gameObject.GetComponent<SpriteRenderer>().enabled = false;
        vel2.gameObject.GetComponent<SpriteRenderer>().enabled = false;
        vel3.gameObject.GetComponent<SpriteRenderer>().enabled = false;
        vel4.gameObject.GetComponent<SpriteRenderer>().enabled = false;
    }

    public void FixedUpdate()
    {
        if (mainB.HP < Hp)
        {
            Esquiva.velocidade = 0.13f;
            Esquiva.gastoEsquiva = 0.13f;
            contagem = 0;
            vel1.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            vel2.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            vel3.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            vel4.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            Hp = mainB.HP;
        }
        // The counter stops at 2000, so the top tier stays reached without the count growing
        // further.
        if (contagem < 2000)
            contagem++;
        // Tiers are checked low to high and each overwrites the last, so the highest one passed
        // wins: at 1200 steps velocidade is 0.21 and gastoEsquiva 0.06.
        if (contagem > 500)
        {
            Esquiva.velocidade = 0.16f;
            Esquiva.gastoEsquiva = 0.09f;
            // Checking enabled before turning it on spawns the arrow only on the step an indicator
            // first appears.
            if (!vel1.gameObject.GetComponent<SpriteRenderer>().enabled)
                UnityEngine.Object.Instantiate(setaAnimacao, vel1.gameObject.transform.position, Quaternion.identity);
            vel1.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (contagem > 1000)
        {
            Esquiva.velocidade = 0.21f;
            Esquiva.gastoEsquiva = 0.06f;
            if (!vel2.gameObject.GetComponent<SpriteRenderer>().enabled)
                UnityEngine.Object.Instantiate(setaAnimacao, vel2.gameObject.transform.position, Quaternion.identity);
            vel2.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (contagem > 1500)
        {
            Esquiva.velocidade = 0.27f;
            Esquiva.gastoEsquiva = 0.03f;
            if (!vel3.gameObject.GetComponent<SpriteRenderer>().enabled)
                UnityEngine.Object.Instantiate(setaAnimacao, vel3.gameObject.transform.position, Quaternion.identity);
            vel3.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (contagem >= 2000)
        {
            Esquiva.velocidade = 0.35f;
            Esquiva.gastoEsquiva = 0;
            if (!vel4.gameObject.GetComponent<SpriteRenderer>().enabled)
                UnityEngine.Object.Instantiate(setaAnimacao, vel4.gameObject.transform.position, Quaternion.identity);
            vel4.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
        // Added after the tier values are written, so from 501 steps on the result is the tier
        // speed plus velocidadeA.
        Esquiva.velocidade += velocidadeA;
    }

    public void Main()
    {
    }
}
