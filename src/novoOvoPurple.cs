/*
 * When clicked, and only if the stored ovoPurple count is above zero, fills the habitat slot
 * chosen in mainPen.habitatEscolhido with a new baby creature. For slot 1 or 2 it writes that
 * slot's full starting profile under keys ending in 1 or 2, marks the slot occupied and hatching,
 * and records the start time in PlayerPrefs and in the static Habitat1 or Habitat2 fields. It also
 * moves the camera to y 0 and clears habitatEscolhido. The calls to main.adicaoInt and
 * main.recalculaItens run after both checks, even when neither slot was chosen.
 */
using UnityEngine;

[System.Serializable]
public class novoOvoPurple : MonoBehaviour
{
	/// <summary>
	/// Only this object's transform y value is changed by this class.
	/// </summary>
	public GameObject Camera;
	public virtual void Start ()
	{
	
	}
	public virtual void FixedUpdate ()
	{
	
	}
	public virtual void OnMouseDown ()
	{
		// A missing ovoPurple key reads as 0, so nothing happens until at least one egg is stored.
		if(PlayerPrefs.GetInt("ovoPurple") >0)
		{
			if (mainPen.habitatEscolhido == 1)
			{
				PlayerPrefs.SetInt("dna1",0);
				PlayerPrefs.SetInt("possuiMedalhas1",0);
				
				PlayerPrefs.SetString("nome1","Patomon");
				
				//medidores
				PlayerPrefs.SetFloat("fome1",10);
				PlayerPrefs.SetFloat("coco1",1);
				PlayerPrefs.SetFloat("alegria1",50);
				PlayerPrefs.SetInt("bmGauge1",0);
				PlayerPrefs.SetFloat("sono1",1);
				PlayerPrefs.SetFloat("vida1",100);
				
				PlayerPrefs.SetInt("idade1",1);
				//idade
				PlayerPrefs.SetString("estagio1","bebe");
				
				PlayerPrefs.SetInt("power1",1);
				PlayerPrefs.SetInt("speed1",1);
				PlayerPrefs.SetInt("acc1",1);
				PlayerPrefs.SetInt("stamina1",1);
				
				PlayerPrefs.SetInt("hp1",10);
				PlayerPrefs.SetInt("level1",1);
				PlayerPrefs.SetInt("TRpoints1",0);
				PlayerPrefs.SetString("atributo1","eletrico");
				
				PlayerPrefs.SetString("tiro11","normal");
				PlayerPrefs.SetString("tiro21","e.triplo");
				
				PlayerPrefs.SetInt("habitat1Ocupado",1);
				// Clearing the choice here also stops the habitat 2 check below from passing on
				// the same click.
				mainPen.habitatEscolhido = 0;
				//nenhum bebe deixa no chao pois eles chocam na cima/fora do habitat
				
				
				float yPos = 0f ;
				Vector3 movePosition =  Camera.transform.position;
				// Only y changes: x and z keep the camera's current values, and (int)0f is 0.
				movePosition.y = (int) yPos;
				Camera.transform.position = movePosition;
				
				
				
				PlayerPrefs.SetInt ("habitat1ovoChocando", 1);
				PlayerPrefs.SetString ("habitat1ovoTempo", System.DateTime.Now.ToString ());
				// The time is parsed back from the stored text so that the static start time
				// matches what is saved. That text keeps only whole seconds, in the current
				// culture's format.
				Habitat1.tempoInicial = System.DateTime.Parse (PlayerPrefs.GetString ("habitat1ovoTempo"));
				
				Habitat1.corOvo = "roxo";
				PlayerPrefs.SetString("corOvoHab1","roxo");

				PlayerPrefs.SetInt("minerJob1",1);
				PlayerPrefs.SetInt("explorerJob1",1);
				PlayerPrefs.SetInt("hackerJob1",1);
				PlayerPrefs.SetString("specialSkill1","bolhas");
				
			}
			
			if (mainPen.habitatEscolhido == 2)
			{
				PlayerPrefs.SetInt("dna2",0);
				PlayerPrefs.SetInt("possuiMedalhas2",0);
				
				
				PlayerPrefs.SetString("nome2","Patomon");
				
				//medidores
				PlayerPrefs.SetFloat("fome2",10);
				PlayerPrefs.SetFloat("coco2",1);
				PlayerPrefs.SetFloat("alegria2",50);
				PlayerPrefs.SetInt("bmGauge2",0);
				PlayerPrefs.SetFloat("sono2",1);
				PlayerPrefs.SetFloat("vida2",100);
				
				PlayerPrefs.SetInt("idade2",1);
				//idade
				PlayerPrefs.SetString("estagio2","bebe");
				
				PlayerPrefs.SetInt("power2",1);
				PlayerPrefs.SetInt("speed2",1);
				PlayerPrefs.SetInt("acc2",1);
				PlayerPrefs.SetInt("stamina2",1);
				
				PlayerPrefs.SetInt("hp2",10);
				PlayerPrefs.SetInt("level2",1);
				PlayerPrefs.SetInt("TRpoints2",0);
				PlayerPrefs.SetString("atributo2","eletrico");
				
				PlayerPrefs.SetString("tiro12","normal");
				PlayerPrefs.SetString("tiro22","e.triplo");
				
				PlayerPrefs.SetInt("habitat2Ocupado",1);
				// Clears the choice so the next click needs a new selection.
				mainPen.habitatEscolhido = 0;
				//nenhum bebe deixa no chao pois eles chocam na cima/fora do habitat
				
				
				float yPos = 0f ;
				Vector3 movePosition =  Camera.transform.position;
				movePosition.y = (int) yPos;
				Camera.transform.position = movePosition;
				
				
				
				PlayerPrefs.SetInt ("habitat2ovoChocando", 1);
				PlayerPrefs.SetString ("habitat2ovoTempo", System.DateTime.Now.ToString ());
				// Parsed from the stored string, so Habitat2.tempoInicial matches the saved start
				// time to the second.
				Habitat2.tempoInicial = System.DateTime.Parse (PlayerPrefs.GetString ("habitat2ovoTempo"));
				
				Habitat2.corOvo = "roxo";
				PlayerPrefs.SetString("corOvoHab2","roxo");

				PlayerPrefs.SetInt("minerJob2",1);
				PlayerPrefs.SetInt("explorerJob2",1);
				PlayerPrefs.SetInt("hackerJob2",1);	
				PlayerPrefs.SetString("specialSkill2","bolhas");	
			}
			// Passes -1 for the ovoPurple key, then starts main.recalculaItens as a coroutine on
			// this component.
			main.adicaoInt("ovoPurple",-1);
			StartCoroutine( main.recalculaItens() );
		}	
	}
	public virtual void Main(){}
}
