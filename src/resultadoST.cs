/*
 * Results panel for the stamina training. It starts off screen at x = 20; once
 * mainST.estadoTreinamento becomes "completou", it plays its sound once and slides left 0.5 per
 * frame. A click returns to scene 2 and adds the earned points to main.stamina.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class resultadoST : MonoBehaviour
{
    public bool jaTocouSOM;

    public bool resultadosON;

    public resultadoST()
    {
    }

    public virtual void Start()
    {
        int b = 20;
        Vector3 i = gameObject.transform.position;
        i.x = b;
        gameObject.transform.position = i;
    }

    public virtual void Update()
    {
        confereSeAcabouTreinamento();
        if (resultadosON)
            if (!(gameObject.gameObject.transform.position.x <= 0.13f))
            {
                float b = gameObject.gameObject.transform.position.x - 0.5f;
                Vector3 i = gameObject.gameObject.transform.position;
                i.x = b;
                gameObject.gameObject.transform.position = i;
            }
    }

    public virtual void confereSeAcabouTreinamento()
    {
        if (mainST.estadoTreinamento == "completou")
        {
            resultadosON = true;
            // jaTocouSOM keeps the sound from restarting on every later frame.
            if (!jaTocouSOM)
            {
                audio.Play();
                jaTocouSOM = true;
            }
        }
    }

    public virtual void OnMouseDown()
    {
        // LoadLevel switches scenes only after the frame ends, so the stamina bonus on the next
        // line still applies.
        Application.LoadLevel(2);
        main.stamina += mainST.pontosGanhos;
    }

    public virtual void Main()
    {
    }
}
