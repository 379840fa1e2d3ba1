/*
 * Start runs a one-time migration, guarded by "novaFormulaStatus", for each of the three save
 * slots: it copies the slot's level into TRpoints and resets hp, stamina and power. FixedUpdate
 * dims the sprite to alpha 0.3 unless "jogoSalvo1" is 1. A click with a save present optionally
 * plays a sound, waits 0.5 s, calls main.Load and loads either scene 44 or scene 2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UI = UnityEngine.UI;

[Serializable]
public class @continue : UnityEngine.MonoBehaviour
{
	public bool jaclicou;
	public int aux;
	public virtual void  Start ()
	{
		// GetInt returns 0 for a missing key, so both new and old saves migrate once. Setting the
		// flag to 1 first prevents reruns.
		if(UnityEngine.PlayerPrefs.GetInt("novaFormulaStatus") == 0)
			{
				UnityEngine.PlayerPrefs.SetInt("novaFormulaStatus", 1);
				// Slot 0 keys have no suffix, and slots 1 and 2 use "1" and "2". For example,
				// level 7 in slot 1 becomes TRpoints1 = 7.
				aux = UnityEngine.PlayerPrefs.GetInt("level");
				UnityEngine.PlayerPrefs.SetInt("TRpoints", aux);
				UnityEngine.PlayerPrefs.SetInt("hp", 10);
				UnityEngine.PlayerPrefs.SetInt("stamina", 1);
				UnityEngine.PlayerPrefs.SetInt("power", 1);
				
				aux = UnityEngine.PlayerPrefs.GetInt("level1");
				UnityEngine.PlayerPrefs.SetInt("TRpoints1", aux);
				UnityEngine.PlayerPrefs.SetInt("hp1", 10);
				UnityEngine.PlayerPrefs.SetInt("stamina1", 1);
				UnityEngine.PlayerPrefs.SetInt("power1", 1);
				
				
				aux = UnityEngine.PlayerPrefs.GetInt("level2");
				UnityEngine.PlayerPrefs.SetInt("TRpoints2", aux);
				UnityEngine.PlayerPrefs.SetInt("hp2", 10);
				UnityEngine.PlayerPrefs.SetInt("stamina2", 1);
				UnityEngine.PlayerPrefs.SetInt("power2", 1);
			}
	}
	
	public virtual void  FixedUpdate ()
	{
		// Checked every physics step, so the button brightens as soon as the save flag is set.
		if(UnityEngine.PlayerPrefs.GetInt("jogoSalvo1") != 1)
			{
				var alpha = 0.3f;
				var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
				var cor = Renderer1.color;
				cor.a = alpha;
				Renderer1.color = cor;
			}
		else
			{
				var alpha = 1;
				var Renderer2 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
				var cor = Renderer2.color;
				cor.a = alpha;
				Renderer2.color = cor;
			}
	}
	
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
		// jaclicou is never reset here, so only the first click acts, even if that click happens
		// with no save present.
		if(!jaclicou)
			{
				jaclicou = true;
				if(UnityEngine.PlayerPrefs.GetInt("jogoSalvo1") == 1)
					{
						// The sound plays only when "Som" is exactly 1.
						if(UnityEngine.PlayerPrefs.GetInt("Som") == 1)audio.Play();
						yield return new UnityEngine.WaitForSeconds(0.5f);
						// A sleeping habitat 0 goes to the pens scene; slot 0's stats are loaded first so a
						// main.Save there (a pen waking) keeps them.
						if(UnityEngine.PlayerPrefs.GetInt("habitat0dormindo") == 1){main.Load();UnityEngine.Application.LoadLevel(44);}
						else
							{
								// Slot 0 is made current both in main and in PlayerPrefs, and its
								// name is read before main.Load.
								main.digimonNum = 0;
								UnityEngine.PlayerPrefs.SetInt("digimonNum", 0);
								main.nome = UnityEngine.PlayerPrefs.GetString("nome");
								main.Load();
								UnityEngine.Application.LoadLevel(2);
							}
					}
			}
	}
	
	
}
