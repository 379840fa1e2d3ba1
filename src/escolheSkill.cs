/*
 * A skill icon that starts faded to alpha 0.1 and becomes opaque once main.tiro1 or main.tiro2
 * names it. Clicking puts nomeskill into the first slot that mainSetskill still marks as free, and
 * saves it under a PlayerPrefs key built from the slot number and main.digimonNum.
 */
using UnityEngine;

public class escolheSkill : MonoBehaviour {

	public string nomeskill;

	public void Start () {
		var a=0.1f;
		var c=gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		var cor=c.color;
		cor.a=a;
		c.color=cor;
	}
	
	public void FixedUpdate () {
		if(main.tiro1==nomeskill){
			// Nothing here lowers alpha again, so the icon stays opaque even if the slot later
			// holds another skill.
			var a=1;
			var c=gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
			var cor=c.color;
			cor.a=a;
			c.color=cor;
		}
		if(main.tiro2==nomeskill){
			var a=1;
			var c=gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
			var cor=c.color;
			cor.a=a;
			c.color=cor;
		}
	}

	public void OnMouseDown(){
		if(mainSetskill.skill1==false){
			main.tiro1=nomeskill;
			if(main.digimonNum==0)	PlayerPrefs.SetString("tiro1",nomeskill);
			if(main.digimonNum==1)	PlayerPrefs.SetString("tiro11",nomeskill);
			if(main.digimonNum==2)	PlayerPrefs.SetString("tiro12",nomeskill);
			mainSetskill.skill1=true;
		}
		else if(mainSetskill.skill2==false){
			main.tiro2=nomeskill;
			if(main.digimonNum==0)     PlayerPrefs.SetString("tiro2",nomeskill);
			if(main.digimonNum==1)     PlayerPrefs.SetString("tiro21",nomeskill);
			if(main.digimonNum==2)     PlayerPrefs.SetString("tiro22",nomeskill);

			mainSetskill.skill2=true;
		}
	}
	
}
