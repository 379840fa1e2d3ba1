/*
 * Drifts right 0.08 per frame and destroys itself after travelling 30 units from its start, about
 * 375 frames. Its sprite is hidden while botaoConfirmacao.somebotao is true.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class selectoYourtraining : MonoBehaviour
{
    public float posx;

    public selectoYourtraining()
    {
    }

    public virtual void Start()
    {
        // This starting x is the reference point for the 30-unit travel limit.
        posx = gameObject.transform.position.x;
    }

    public virtual void Update()
    {
        float b = gameObject.transform.position.x + 0.08f;
        Vector3 i = gameObject.transform.position;
        i.x = b;
        gameObject.transform.position = i;
        if (!(gameObject.transform.position.x <= posx + 30)) UnityEngine.Object.Destroy(gameObject);
        if (botaoConfirmacao.somebotao) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false; else ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
    }

    public virtual void Main()
    {
    }
}
