/*
 * Draws its sprite at half opacity. When clicked, it writes the food name picked by its flags into
 * main.comidaEscolhida.
 */
using UnityEngine;

public class teste2 : MonoBehaviour {

    public bool ehbotaoCarne;
    public bool ehbotaoCafe;
    public bool ehbotaoMaca;
    public GameObject botCarne, botCafe, botMaca;
	// Use this for initialization
	public void Start () {
        float transparencia = 0.5f;
        Color c = gameObject.GetComponent<SpriteRenderer>().color;
        c.a = transparencia;
        gameObject.GetComponent<SpriteRenderer>().color = c;
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

    /// <summary>
    /// The flags are checked in the order carne, maca, cafe, so if several are set the last true
    /// one wins. If none is set, the earlier choice is kept.
    /// </summary>
    public void OnMouseDown() {
        if (ehbotaoCarne)
            main.comidaEscolhida = "carne";

        if (ehbotaoMaca)
            main.comidaEscolhida = "maca";

        if (ehbotaoCafe)
            main.comidaEscolhida = "cafe";
    }
}
