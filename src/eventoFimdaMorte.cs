/*
 * Runs evento tempo seconds after Start. What it does depends on main.digimonNum. With 0 it loads
 * scene 1. With 1 or 2 it clears that habitat's PlayerPrefs flags, sets its name to "nada" and
 * loads scene 44. Any other value does nothing.
 */
using UnityEngine;

[System.Serializable]
public class eventoFimdaMorte : MonoBehaviour
{
	/// <summary>
	/// Delay in whole seconds, passed to Invoke.
	/// </summary>
	public int tempo;
	public virtual void  Start ()
	{
		Invoke("evento",tempo);
	}

	public virtual void  Update ()
	{
	}

	public virtual void  evento ()
	{
		
		if (main.digimonNum == 0) {
			Application.LoadLevel(1);
		} else if (main.digimonNum == 2) {
			Debug.Log("Resetou Habitat 2");
			// The slot 1 block below writes the same keys with the prefix habitat1, so any key
			// that is added or renamed must change in both blocks.
			PlayerPrefs.SetInt("habitat2Ocupado",0);
			PlayerPrefs.SetInt("habitat2ovoChocando",0);
			PlayerPrefs.SetInt("habitat2dormindo",0);
			PlayerPrefs.SetInt("habitat2saiuMiner",0);
			PlayerPrefs.SetInt("habitat2podeColetarMiner",0);
			PlayerPrefs.SetInt("habitat2saiuExplorer",0);
			PlayerPrefs.SetInt("habitat2podeColetarExplorer",0);
			PlayerPrefs.SetInt("habitat2saiuHacker",0);
			PlayerPrefs.SetInt("habitat2podeColetarHacker",0);
			
			// The slot name is reset to the word "nada", not to an empty string.
			PlayerPrefs.SetString("nome2", "nada");
			Application.LoadLevel(44);
		} else if (main.digimonNum == 1) {
			
			PlayerPrefs.SetInt("habitat1Ocupado",0);
			PlayerPrefs.SetInt("habitat1ovoChocando",0);
			PlayerPrefs.SetInt("habitat1dormindo",0);
			PlayerPrefs.SetInt("habitat1saiuMiner",0);
			PlayerPrefs.SetInt("habitat1podeColetarMiner",0);
			PlayerPrefs.SetInt("habitat1saiuExplorer",0);
			PlayerPrefs.SetInt("habitat1podeColetarExplorer",0);
			PlayerPrefs.SetInt("habitat1saiuHacker",0);
			PlayerPrefs.SetInt("habitat1podeColetarHacker",0);
			
			PlayerPrefs.SetString("nome1", "nada");
			Application.LoadLevel(44);
		}
	}
}
