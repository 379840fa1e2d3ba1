/*
 * Shows a notice only when the current digimon's level unlocks something. Awake parks the object
 * at (100, 100). One second after start, Start reads the slot's level and name and moves the
 * notice to (2.38, -3.38) if the level is in levelDasMissoes or a missoesEspecificas and
 * levelEspecifico pair matches the name and level. Otherwise it destroys the notice. A click plays
 * the sound when Som is 1, spawns telaAviso and removes the notice.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class avisoNewMission : MonoBehaviour
{
	public int[] levelDasMissoes;

	public int i;
	
	public int level;

	public string nome;
	
	public bool visivel;
	
	public GameObject telaAviso;

	public string[] missoesEspecificas;
	
	public int[] levelEspecifico;
	
	private int tamanhoLevelSpecifico;

	private int aux;

    public avisoNewMission ()
	{
	}

	public virtual void Awake ()
	{
		gameObject.transform.position = new Vector3 (100, 100, 0);
	}

	public virtual IEnumerator Start ()
	{
		yield return new WaitForSeconds (1);
		
		if (main.digimonNum == 0) {
			level = PlayerPrefs.GetInt ("level");
			nome = PlayerPrefs.GetString ("nome");
		}
		
		if (main.digimonNum == 1) {
			level = PlayerPrefs.GetInt ("level1");
			nome = PlayerPrefs.GetString ("nome1");
		}		
		
		if (main.digimonNum == 2) {
			level = PlayerPrefs.GetInt ("level2");
			nome = PlayerPrefs.GetString ("nome2");
		}
		
		
		
		// The scan continues after a match, and every match sets the same position.
		foreach (int i in levelDasMissoes) {
			if (level == i) {
				visivel = true;

				float tmp = 2.38f;
			
				Vector3 v = gameObject.transform.position;
			
				v.x = tmp;
			
				gameObject.transform.position = v;
				
				float tmp2 = -3.38f;
			
				Vector3 v2 = gameObject.transform.position;
			
				v2.y = tmp2;
			
				gameObject.transform.position = v2;

			}
		}
		
		// missoesEspecificas and levelEspecifico are parallel arrays read at the same index, and
		// the loop length comes from levelEspecifico, so missoesEspecificas must be at least as
		// long.
		for (; aux < Extensions.get_length (levelEspecifico); aux++) {
			if (missoesEspecificas [aux] == nome && levelEspecifico [aux] == level) {
				visivel = true;
				
				float tmp = 2.38f;
			
				Vector3 v = gameObject.transform.position;
			
				v.x = tmp;
			
				gameObject.transform.position = v;
				
				float tmp2 = -3.38f;
			
				Vector3 v2 = gameObject.transform.position;
			
				v2.y = tmp2;
			
				gameObject.transform.position = v2;

			}
		}

		Debug.Log (missoesEspecificas [tamanhoLevelSpecifico]);
		
		Debug.Log (levelEspecifico [tamanhoLevelSpecifico]);
		
		Debug.Log (PlayerPrefs.GetString ("nome"));
		
		if (!visivel)
			Destroy (gameObject);

	}

	public virtual void OnMouseDown ()
	{
		if (PlayerPrefs.GetInt ("Som") == 1)
			audio.Play ();
		
		Instantiate (telaAviso, new Vector3 (2.13f, 0.08f, 0), Quaternion.identity);
		
		Destroy (gameObject);
	}

	public virtual void Main ()
	{
	}
}
