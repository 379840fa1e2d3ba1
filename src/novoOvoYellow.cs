/*
 * Handles the yellow egg the same way as the red one: a click with a positive ovoYellow count
 * fills the habitat slot picked in mainPen.habitatEscolhido with Botamon's starting stats and
 * attribute fogo. It then starts the hatch clock and moves the camera back to y 0. Finally it
 * spends one egg and starts main.recalculaItens.
 */
using System;
using UnityEngine;

[System.Serializable]
public class novoOvoYellow : MonoBehaviour
{
 	public GameObject Camera;
	
	public virtual void Start()
	{
		
	}
    
	     
	public virtual void FixedUpdate()
	{
		
	}
	    
	
	public virtual void OnMouseDown()
	{
		if (PlayerPrefs.GetInt("ovoYellow") > 0)
		{
			if (mainPen.habitatEscolhido == 1)
			{
				// The key layout matches the red egg: each name carries the slot digit, with tiro1
				// and tiro2 followed by that digit.
				PlayerPrefs.SetInt("dna1", 0);
				PlayerPrefs.SetInt("possuiMedalhas1", 0);
                        
				PlayerPrefs.SetString("nome1", "Botamon");
				PlayerPrefs.SetFloat("fome1", 10);
				PlayerPrefs.SetFloat("coco1", 1);
				// Key order within a slot doesn't matter, because the PlayerPrefs writes are
				// independent and only habitat1ovoTempo is read back here.
				PlayerPrefs.SetInt("bmGauge1", 0);
				PlayerPrefs.SetFloat("alegria1", 50);
				PlayerPrefs.SetFloat("sono1", 1);
				PlayerPrefs.SetFloat("vida1", 100);
				PlayerPrefs.SetInt("idade1", 1);
				PlayerPrefs.SetString("estagio1", "bebe");

				PlayerPrefs.SetInt("power1", 1);
				PlayerPrefs.SetInt("speed1", 1);
				PlayerPrefs.SetInt("acc1", 1);
				PlayerPrefs.SetInt("stamina1", 1);
				PlayerPrefs.SetInt("hp1", 10);
				PlayerPrefs.SetInt("level1", 1);
				PlayerPrefs.SetInt("TRpoints1", 0);
				PlayerPrefs.SetString("atributo1", "fogo");

				PlayerPrefs.SetString("tiro11", "normal");
				PlayerPrefs.SetString("tiro21", "e.triplo");
				PlayerPrefs.SetInt("habitat1Ocupado", 1);
				// This is reset before the slot 2 test, so a slot 1 click can't fall through into
				// slot 2.
				mainPen.habitatEscolhido = 0;
				var cameraPos = Camera.transform.position;
				cameraPos.y = 0;
				Camera.transform.position = cameraPos;
				PlayerPrefs.SetInt("habitat1ovoChocando", 1);
				// The time is written, then read straight back and parsed, so the in-memory start
				// time matches what later loads of habitat1ovoTempo will parse.
				PlayerPrefs.SetString("habitat1ovoTempo", System.DateTime.Now.ToString());
				Habitat1.tempoInicial = System.DateTime.Parse(PlayerPrefs.GetString("habitat1ovoTempo"));
				Habitat1.corOvo = "amarelo";
				PlayerPrefs.SetString("corOvoHab1", "amarelo");
                            
				PlayerPrefs.SetInt("minerJob1", 1);
				PlayerPrefs.SetInt("explorerJob1", 1);
				PlayerPrefs.SetInt("hackerJob1", 1);
				PlayerPrefs.SetString("specialSkill1", "bolhas");
			}
            
			// Reached only when slot 2 was chosen, since the slot 1 block sets habitatEscolhido to
			// zero.
			if (mainPen.habitatEscolhido == 2)
			{
				PlayerPrefs.SetInt("dna2", 0);
				PlayerPrefs.SetInt("possuiMedalhas2", 0);
                        
				PlayerPrefs.SetString("nome2", "Botamon");
				PlayerPrefs.SetFloat("fome2", 10);
				PlayerPrefs.SetFloat("coco2", 1);
				PlayerPrefs.SetFloat("alegria2", 50);
				PlayerPrefs.SetFloat("sono2", 1);
				PlayerPrefs.SetFloat("vida2", 100);
				PlayerPrefs.SetInt("bmGauge2", 0);
				PlayerPrefs.SetInt("idade2", 1);
				PlayerPrefs.SetString("estagio2", "bebe");

				PlayerPrefs.SetInt("power2", 1);
				PlayerPrefs.SetInt("speed2", 1);
				PlayerPrefs.SetInt("acc2", 1);
				PlayerPrefs.SetInt("stamina2", 1);
				PlayerPrefs.SetInt("hp2", 10);
				PlayerPrefs.SetInt("level2", 1);
				PlayerPrefs.SetInt("TRpoints2", 0);
				PlayerPrefs.SetString("atributo2", "fogo");
				
				PlayerPrefs.SetString("tiro12", "normal");
				PlayerPrefs.SetString("tiro22", "e.triplo");
				PlayerPrefs.SetInt("habitat2Ocupado", 1);
				mainPen.habitatEscolhido = 0;
				var cameraPos = Camera.transform.position;
				cameraPos.y = 0;
				Camera.transform.position = cameraPos;
				PlayerPrefs.SetInt("habitat2ovoChocando", 1);
				PlayerPrefs.SetString("habitat2ovoTempo", System.DateTime.Now.ToString());
				Habitat2.tempoInicial = System.DateTime.Parse(PlayerPrefs.GetString("habitat2ovoTempo"));
				// The colour goes to both the static Habitat2.corOvo and the saved corOvoHab2, so
				// the live and stored values match.
				Habitat2.corOvo = "amarelo";
				PlayerPrefs.SetString("corOvoHab2", "amarelo");
				PlayerPrefs.SetInt("minerJob2", 1);
				PlayerPrefs.SetInt("explorerJob2", 1);
				PlayerPrefs.SetInt("hackerJob2", 1);
				PlayerPrefs.SetString("specialSkill2", "bolhas");
			}
            
			// The decrement comes last, after the slot keys are written; the ovoYellow check above
			// is the only check on the count in this method.
			main.adicaoInt("ovoYellow", -1);
			StartCoroutine(main.recalculaItens());
		}
	}
}
