/*
 * Animates a floating menu between a small parked spot and a larger open spot, switched by clicks
 * on this object. Start parks the menu at (8.8, 4.7, -5.5) with scale 0.3. OnMouseDown flips
 * menuAberto and plays a sound. Each FixedUpdate then moves x and y by 0.1 and scales x and y by
 * 0.05 toward the target of the current state. Each axis stops on its own once it reaches or
 * passes its limit, so the menu can end up to one step past it.
 */
using UnityEngine;

public class menuFlutuanteDigiStage : MonoBehaviour
{
    public GameObject menu;

    public bool menuAberto;

    public void Start ()
    {
        menu.transform.position = new Vector3(8.8f, 4.7f, -5.5f);
        menu.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        // The menu starts closed, so the first click opens it.
        menuAberto = false;
    }

    public void FixedUpdate ()
    {
        if (menuAberto == true) //se o menu esta aberto
        {
            // Opening targets x 6.42 and y 2.39. From 8.8, x needs 24 steps, since 8.8 minus 0.1
            // times 24 gives 6.4, just below 6.42. The y axis likewise stops after 24 steps, near
            // 2.3.
            if (menu.transform.position.x > 6.42f) //aproxima
            {
                float aux = menu.transform.position.x - 0.1f;
                Vector3 menuPosition = menu.transform.position;
                menuPosition.x = aux;
                menu.transform.position = menuPosition;
            }

            if (menu.transform.position.y > 2.39f) //aproxima
            {
                float aux = menu.transform.position.y - 0.1f;
                Vector3 menuPosition = menu.transform.position;
                menuPosition.y = aux;
                menu.transform.position = menuPosition;
            }

            // Scale x and y grow from 0.3 by 0.05 per step, about 14 steps to reach 1. Scale z
            // stays at 0.3.
            if (menu.transform.localScale.x < 1) //aproxima
            {
                float aux = menu.transform.localScale.x + 0.05f;
                Vector3 menuPosition = menu.transform.localScale;
                menuPosition.x = aux;
                menu.transform.localScale = menuPosition;
            }

            if (menu.transform.localScale.y < 1) //aproxima
            {
                float aux = menu.transform.localScale.y + 0.05f;
                Vector3 menuPosition = menu.transform.localScale;
                menuPosition.y = aux;
                menu.transform.localScale = menuPosition;
            }
        } //if

        if (menuAberto == false) //se o menu esta fechado
        {
            // Closing reverses the opening, returning toward x 8.8, y 4.7 and scale 0.3. Position
            // z is never changed.
            if (menu.transform.position.x < 8.8f) //desaproxima
            {
                float aux = menu.transform.position.x + 0.1f;
                Vector3 menuPosition = menu.transform.position;
                menuPosition.x = aux;
                menu.transform.position = menuPosition;
            }

            if (menu.transform.position.y < 4.7f) //desaproxima
            {
                float aux = menu.transform.position.y + 0.1f;
                Vector3 menuPosition = menu.transform.position;
                menuPosition.y = aux;
                menu.transform.position = menuPosition;
            }

            if (menu.transform.localScale.x > 0.3f) //desaproxima
            {
                float aux = menu.transform.localScale.x - 0.05f;
                Vector3 menuPosition = menu.transform.localScale;
                menuPosition.x = aux;
                menu.transform.localScale = menuPosition;
            }

            if (menu.transform.localScale.y > 0.3f) //desaproxima
            {
                float aux = menu.transform.localScale.y - 0.05f;
                Vector3 menuPosition = menu.transform.localScale;
                menuPosition.y = aux;
                menu.transform.localScale = menuPosition;
            }
        } //if
    } //fixedUpdate

    public void OnMouseDown()
    {
        // Flipping only the flag means a click during an animation reverses it from wherever the
        // menu is at that moment.
        if (menuAberto == true)
            menuAberto = false;
        else
            menuAberto = true;

        // this.audio is Unity's older Component shortcut to an attached AudioSource. The sound
        // plays on both opening and closing.
        this.audio.Play();
    }

}
