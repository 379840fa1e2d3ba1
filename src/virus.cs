/*
 * Shows a virus icon at its placed x, or hides it 20 units to the right, depending on whether the
 * temVirus1/2/3 preference for the current main.digimonNum (0 to 2) is 1. In scene 2, from one
 * second after start, it drains dinheiro every two seconds. A click loads one of scenes 53 to 55.
 */
using UnityEngine;
using System.Collections;

public class virus : MonoBehaviour {

    public int aux;
    public float posx; 
	// Use this for initialization
	public void Start () {
        Invoke("comeDinheiro", 1);
	    // FixedUpdate places the icon relative to this saved x, so the 20-unit offset never builds
	    // up.
	    posx = gameObject.transform.position.x;
        mudaX(posx + 20);
        if(main.digimonNum == 0 && PlayerPrefs.GetInt("temVirus1") == 1)
        {
            mudaX(posx - 20);
        }
        if (main.digimonNum == 1 && PlayerPrefs.GetInt("temVirus2") == 1)
        {
            mudaX(posx - 20);
        }
        if (main.digimonNum == 2 && PlayerPrefs.GetInt("temVirus3") == 1)
        {
            mudaX(posx - 20);
        }
	}
	
	/// <summary>
	/// Only digimonNum values 0, 1 and 2 move the icon; any other value leaves it where Start put
	/// it.
	/// </summary>
	public void FixedUpdate () {
        if (main.digimonNum == 0)
        {
            if (PlayerPrefs.GetInt("temVirus1") == 1)
            {
                mudaX(posx);
            }
            else
            {
                mudaX(posx + 20);
            }
        }

        if (main.digimonNum == 1)
        {
            if (PlayerPrefs.GetInt("temVirus2") == 1)
            {
                mudaX(posx);
            }
            else
            {
                mudaX(posx + 20);
            }
        }

        if (main.digimonNum == 2)
        {
            if (PlayerPrefs.GetInt("temVirus3") == 1)
            {
                mudaX(posx);
            }
            else
            {
                mudaX(posx + 20);
            }
        }
	}

    public IEnumerator OnMouseDown(){
        PlayerPrefs.SetInt("ehMissao", 0);
        challengeMode.challenge = false;
        // With int arguments Random.Range excludes the upper bound, so aux runs from 1 to 99.
        // Values 1 to 33 load scene 53, 34 to 66 load 54, and 67 to 99 load 55.
        aux = Random.Range(1, 100);
        if (PlayerPrefs.GetInt("Som") == 1)   audio.Play();
        yield return new WaitForSeconds(1);
        if(aux <= 33)
            Application.LoadLevel(53);
        else if(aux > 33 && aux <= 66)
            Application.LoadLevel(54);
        else if(aux > 66)
            Application.LoadLevel(55);
    }
    /// <summary>
    /// Reschedules itself every two seconds whether or not money is taken, and starts
    /// recalculaItens each time. The dinheiro &gt; 0 check stops this path from pushing the balance
    /// below zero.
    /// </summary>
    public void comeDinheiro() {
        if (main.digimonNum == 0 && Application.loadedLevel == 2 && PlayerPrefs.GetInt("temVirus1") == 1 && PlayerPrefs.GetInt("dinheiro") > 0)
            main.adicaoInt("dinheiro", -1);
        if (main.digimonNum == 1 && Application.loadedLevel == 2 && PlayerPrefs.GetInt("temVirus2") == 1 && PlayerPrefs.GetInt("dinheiro") > 0)
            main.adicaoInt("dinheiro", -1);
        if (main.digimonNum == 2 && Application.loadedLevel == 2 && PlayerPrefs.GetInt("temVirus3") == 1 && PlayerPrefs.GetInt("dinheiro") > 0)
            main.adicaoInt("dinheiro", -1);
        StartCoroutine(main.recalculaItens());
        Invoke("comeDinheiro", 2);
    }

    /// <summary>
    /// Changes only x and keeps the current y and z.
    /// </summary>
    private void mudaX(float x) {
        Vector3 pos = gameObject.transform.position;
        pos.x = x;
        gameObject.transform.position = pos;
    }
}
