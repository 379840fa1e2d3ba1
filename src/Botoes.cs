/*
 * Drives one of three mutually exclusive toggle buttons whose choice is published in
 * main.selecaobotao. A click briefly shrinks the button and flips its sprite between spriteBotao1
 * (off) and spriteBotao2 (on). Turning one on puts the other two buttons back on their own
 * spriteBotao1. Each frame the button also shows the off sprite while SleepBotao.dormindo is set,
 * and it dims the food button when money is short.
 */
using UnityEngine;

public class Botoes : MonoBehaviour {

	public Sprite spriteBotao1;

	public Sprite spriteBotao2;

	/// <summary>
	/// Value written to main.selecaobotao when this button is selected; OnMouseDown compares it
	/// with "limpa", "comida" and "brincar" to pick which two sibling buttons to reset.
	/// </summary>
	public string estadoDaSelecao;

	public GameObject limpabotao;
	public GameObject comidabotao;
	public GameObject brincarbotao;

    /// <summary>
    /// Resting scale captured in Start. animacao restores these values rather than the pre-click
    /// scale, so a double click within 0.1 s (1.0 → 0.9 → 0.81) still returns to 1.0.
    /// </summary>
    public float scalax;
    public float scalay;
	// Use this for initialization
	void Start () {
	((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = spriteBotao1;

    scalax = gameObject.transform.localScale.x;
    scalay = gameObject.transform.localScale.y;

	}
	
	// Update is called once per frame
	void Update () {

        // Only the sprite is reset here; main.selecaobotao keeps its last value.
        if (SleepBotao.dormindo == true)
            ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = spriteBotao1;

		// Every Botoes instance runs this, so the food button's alpha is written once per button
		// per frame: 0.5 below 15 money, 1 at 15 or more.
		if(main.dinheiro < 15)
		{
			Color cor = ((SpriteRenderer)comidabotao.GetComponent(typeof(SpriteRenderer))).color;
			cor.a = 0.5f;
			((SpriteRenderer)comidabotao.GetComponent(typeof(SpriteRenderer))).color = cor;
		}
		else
		{
			Color cor = ((SpriteRenderer)comidabotao.GetComponent(typeof(SpriteRenderer))).color;
			cor.a = 1f;
			((SpriteRenderer)comidabotao.GetComponent(typeof(SpriteRenderer))).color = cor;
		}
	}

	void OnMouseDown()
	{
    Vector3 escala = gameObject.transform.localScale;
    escala.x *= 0.9f;
    gameObject.transform.localScale = escala;
	escala = gameObject.transform.localScale;
	escala.y *= 0.9f;
	gameObject.transform.localScale = escala;

    Invoke("animacao", 0.1f);


		// The current sprite is the selection state. spriteBotao1 means off, so this click
		// selects; any other sprite means this click deselects and publishes "nada".
		if(((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite == spriteBotao1)
			{
            
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = spriteBotao2;
			
			main.selecaobotao = estadoDaSelecao;
			
			if(PlayerPrefs.GetInt("Som") == 1)
			GetComponent<AudioSource>().Play();
			if(estadoDaSelecao == "limpa")
			{
			((SpriteRenderer)comidabotao.GetComponent(typeof(SpriteRenderer))).sprite = ((Botoes)comidabotao.GetComponent(typeof(Botoes))).spriteBotao1;			
			((SpriteRenderer)brincarbotao.GetComponent(typeof(SpriteRenderer))).sprite = ((Botoes)brincarbotao.GetComponent(typeof(Botoes))).spriteBotao1;
			}
			
			if(estadoDaSelecao == "comida")
			{
			((SpriteRenderer)limpabotao.GetComponent(typeof(SpriteRenderer))).sprite = ((Botoes)limpabotao.GetComponent(typeof(Botoes))).spriteBotao1;			
			((SpriteRenderer)brincarbotao.GetComponent(typeof(SpriteRenderer))).sprite = ((Botoes)brincarbotao.GetComponent(typeof(Botoes))).spriteBotao1;
			}
			
			if(estadoDaSelecao == "brincar")
			{
			((SpriteRenderer)limpabotao.GetComponent(typeof(SpriteRenderer))).sprite = ((Botoes)limpabotao.GetComponent(typeof(Botoes))).spriteBotao1;			
			((SpriteRenderer)comidabotao.GetComponent(typeof(SpriteRenderer))).sprite = ((Botoes)comidabotao.GetComponent(typeof(Botoes))).spriteBotao1;
			}	
			}
		else
			{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = spriteBotao1;
			main.selecaobotao = "nada";
			}
		
	}

    void animacao()
    {
    Vector3 escala = gameObject.transform.localScale;
    escala.x = scalax;
    gameObject.transform.localScale = escala;
	escala = gameObject.transform.localScale;
	escala.y = scalay;
	gameObject.transform.localScale = escala;
    }

}
