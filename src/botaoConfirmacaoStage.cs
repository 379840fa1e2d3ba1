/*
 * Stage-start button: FixedUpdate hides its sprite until mainS.faseEscolhida holds a stage number.
 * A click adds 10 to Comportamento.sono, saves, clears the mission flag and loads the scene for
 * the chosen stage.
 */
using UnityEngine;


[System.Serializable]
public class botaoConfirmacaoStage : MonoBehaviour {
	
	public botaoConfirmacaoStage () {}

	public void Start (){
	
	((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		
	}
	
	public void FixedUpdate (){
		
			// Zero is the no-choice value that mainS.Start sets; any other number, even one above
			// 28, shows the button.
			if(mainS.faseEscolhida == 0)
		{
			((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		else
		{
			((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
	
	}
	
	public void OnMouseDown (){

		// This cost is applied and saved before the stage checks, so a stage number with no scene
		// below still adds 10 and saves.
		Comportamento.sono += 10;
		
		main.Save();
		// A stage played from here is not a mission, whatever the mission board last set.
		PlayerPrefs.SetInt("ehMissao", 0);
		
		// Stage numbers map to scene indices in runs, not one to one: 1 to 5 load 6 to 10, 6 and 7
		// load 12 and 13, 8 to 10 load 16 to 18, 11 to 25 load 21 to 35, and 26 to 28 load 65 to
		// 67.
		if(mainS.faseEscolhida == 1)
			{
				Application.LoadLevel(6);		
			}
			
		
		if(mainS.faseEscolhida == 2)
			{
				Application.LoadLevel(7);	
			}
			
			
		if(mainS.faseEscolhida == 3)
			{
				Application.LoadLevel(8);	
			}
			
			
		if(mainS.faseEscolhida == 4)
			{
				Application.LoadLevel(9);	
			}
			
			
		if(mainS.faseEscolhida == 5)
			{
				Application.LoadLevel(10);	
			}
			
			
		if(mainS.faseEscolhida == 6)
			{
				// Scene 11 is passed over; stage 6 loads 12.
				Application.LoadLevel(12);	
			}
			
			
		if(mainS.faseEscolhida == 7)
			{
				Application.LoadLevel(13);	
			}
			
			
		if(mainS.faseEscolhida == 8)
			{
				Application.LoadLevel(16);	
			}
			
			
		if(mainS.faseEscolhida == 9)
			{
				Application.LoadLevel(17);	
			}
			
			
		if(mainS.faseEscolhida == 10)
			{
				Application.LoadLevel(18);	
			}
			
			
		if(mainS.faseEscolhida == 11)
			{
				Application.LoadLevel(21);	
			}
			
		
		if(mainS.faseEscolhida == 12)
			{
				Application.LoadLevel(22);	
			}
			
		
		if(mainS.faseEscolhida == 13)
			{
				Application.LoadLevel(23);	
			}
			
		
		if(mainS.faseEscolhida == 14)
			{
				Application.LoadLevel(24);	
			}
			
		
		if(mainS.faseEscolhida == 15)
			{
				Application.LoadLevel(25);	
			}
			
		
		if(mainS.faseEscolhida == 16)
			{
				Application.LoadLevel(26);	
			}
			
		
		if(mainS.faseEscolhida == 17)
			{
				Application.LoadLevel(27);	
			}
			
		
		if(mainS.faseEscolhida == 18)
			{
				Application.LoadLevel(28);	
			}
			
		
		if(mainS.faseEscolhida == 19)
			{
				Application.LoadLevel(29);	
			}
			
		
		if(mainS.faseEscolhida == 20)
			{
				Application.LoadLevel(30);	
			}
			
		
		if(mainS.faseEscolhida == 21)
			{
				Application.LoadLevel(31);	
			}
			
		
		if(mainS.faseEscolhida == 22)
			{
				Application.LoadLevel(32);	
			}
			
		
		if(mainS.faseEscolhida == 23)
			{
				Application.LoadLevel(33);	
			}
			
		
		if(mainS.faseEscolhida == 24)
			{
				Application.LoadLevel(34);	
			}
			
		
		if(mainS.faseEscolhida == 25)
			{
				Application.LoadLevel(35);	
			}
			
		
		if(mainS.faseEscolhida == 26)
			{
				// Stage 26 jumps to scene 65, right after stage 25 loaded 35.
				Application.LoadLevel(65);	
			}
			
		
		if(mainS.faseEscolhida == 27)
			{
				Application.LoadLevel(66);	
			}
			
		
		if(mainS.faseEscolhida == 28)
			{
				Application.LoadLevel(67);	
			}
	}
	
}
