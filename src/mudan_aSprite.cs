/*
 * Alternates this object's SpriteRenderer between sprite1 and sprite2 every delay seconds. Start
 * makes the first call, and each call flips spriteON, swaps the sprite and reschedules itself with
 * Invoke. The constructor sets spriteON to true, so sprite1 shows first.
 */
using UnityEngine;

public class mudançaSprite : MonoBehaviour
{
    public Sprite sprite1;
    public Sprite sprite2;

    public float delay;

    public bool spriteON;

    public mudançaSprite()
    {
        spriteON = true;
    }

    public void Start ()
    {
        mudarSprite();
    }

    public virtual new void Update()
    {
        
    }

    public virtual new void OnMouseDown()
    {
        
    }

    public virtual void mudarSprite()
    {
        if (spriteON == true)
        {
            spriteON = false;
            ((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = sprite1;

            Invoke("mudarSprite", delay);
        }
        else if (spriteON == false)
        {
            spriteON = true;
            ((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = sprite2;

            Invoke("mudarSprite", delay);
        }
    }
}
