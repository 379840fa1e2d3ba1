/*
 * Chooses this object's sprite from the "rankJogado" value: 1, 2 and 3 map to um, dois and tres.
 */
using System;
using UnityEngine;
[Serializable]
public class numeroItensGanhoScan : UnityEngine.MonoBehaviour
{
    public Sprite um;
    public Sprite dois;
    public Sprite tres;
    public numeroItensGanhoScan()
    {
    }
    public virtual void Start()
    {
        // Any other value, including 0 when the key is unset, leaves the sprite already on the
        // renderer unchanged.
        if (UnityEngine.PlayerPrefs.GetInt("rankJogado") == 1) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.um;
        if (UnityEngine.PlayerPrefs.GetInt("rankJogado") == 2) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.dois;
        if (UnityEngine.PlayerPrefs.GetInt("rankJogado") == 3) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.tres;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
