/*
 * Shows the sprite for the stage held in the static mainS.faseEscolhida, which BotaoFase clicks
 * set. Each physics step hides the SpriteRenderer when the value is 0 and enables it otherwise. It
 * then runs separate if checks, and the one that matches the number assigns its sprite field.
 * Every statement fetches the SpriteRenderer again with GetComponent, and the object must carry
 * one or each access throws.
 */
using UnityEngine;

public class Mapa : MonoBehaviour {

	/// <summary>
	/// fase1 to fase26 are set in the inspector; a stage whose field is left empty makes the
	/// enabled renderer draw nothing.
	/// </summary>
	public Sprite fase1;
	public Sprite fase2;
	public Sprite fase3;
	public Sprite fase4;
	public Sprite fase5;
	public Sprite fase6;
	public Sprite fase7;
	public Sprite fase8;
	public Sprite fase9;
	public Sprite fase10;
	public Sprite fase11;
	public Sprite fase12;
	public Sprite fase13;
	public Sprite fase14;
	public Sprite fase15;
	public Sprite fase16;
	public Sprite fase17;
	public Sprite fase18;
	public Sprite fase19;
	public Sprite fase20;
	public Sprite fase21;
	public Sprite fase22;
	public Sprite fase23;
	public Sprite fase24;
	public Sprite fase25;
	public Sprite fase26;

	// Use this for initialization
	public void Start () {
	
	}

	/// <summary>
	/// Polling in FixedUpdate means a click shows up within one physics step; for example,
	/// faseEscolhida 12 enables the renderer and assigns fase12 in the same step.
	/// </summary>
	public void FixedUpdate () {
		// Value 0 only disables the renderer and leaves the sprite in place; no check below
		// matches 0, so nothing else changes.
		if(mainS.faseEscolhida==0)	(gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled=false;
		else	(gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled=true;
		if(mainS.faseEscolhida==1)	(gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase1;
		if(mainS.faseEscolhida==2)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase2;
		if(mainS.faseEscolhida==3)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase3;
		if(mainS.faseEscolhida==4)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase4;
		if(mainS.faseEscolhida==5)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase5;
		if(mainS.faseEscolhida==6)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase6;
		if(mainS.faseEscolhida==7)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase7;
		if(mainS.faseEscolhida==8)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase8;
		if(mainS.faseEscolhida==9)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase9;
		if(mainS.faseEscolhida==9)     (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase9;
		// A matching check writes the sprite on every step, so a sprite set elsewhere is
		// overwritten while faseEscolhida stays in 1 to 30.
		if(mainS.faseEscolhida==10)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase10;
		if(mainS.faseEscolhida==11)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase11;
		if(mainS.faseEscolhida==12)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase12;
		if(mainS.faseEscolhida==13)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase13;
		if(mainS.faseEscolhida==14)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase14;
		if(mainS.faseEscolhida==15)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase15;
		if(mainS.faseEscolhida==16)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase16;
		if(mainS.faseEscolhida==17)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase17;
		if(mainS.faseEscolhida==18)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase18;
		if(mainS.faseEscolhida==19)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase19;
		if(mainS.faseEscolhida==20)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase20;
		if(mainS.faseEscolhida==21)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase21;
		if(mainS.faseEscolhida==22)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase22;
		if(mainS.faseEscolhida==23)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase23;
		if(mainS.faseEscolhida==24)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase24;
		if(mainS.faseEscolhida==25)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase25;
		// Stages 27 to 30 show the fase25 sprite; any value above 30 keeps the previous sprite.
		if(mainS.faseEscolhida==26)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase26;
		if(mainS.faseEscolhida==27)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase25;
		if(mainS.faseEscolhida==28)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase25;
		if(mainS.faseEscolhida==29)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase25;
		// Negative values match no check either, so the renderer is enabled and keeps whatever
		// sprite it last had.
		if(mainS.faseEscolhida==30)    (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite=fase25;
	}
}
