/*
 * Compares the active digimon's saved level with a level cap derived from the selected stage. When
 * the selection changes, it spawns the podeLevel or naoPodeLevel prefab at the camera.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class maxLevelFase : MonoBehaviour
{
	public int aux;
	public int level;
	public GameObject pref;
	public GameObject podeLevel;
	public GameObject naoPodeLevel;
	public bool flag;
	public bool podeUpar;
	public int a;
	public GameObject cam;
	public virtual void Start()
	{
		// Starting from the current stage means no prefab appears until the selection changes.
		a = mainS.faseEscolhida;
		(((Text)gameObject.GetComponent(typeof(Text)))).text = string.Empty;
		// The level is read only here, once. A main.digimonNum outside 0–2 leaves it at 0.
		if (main.digimonNum == 0)
		{
			level = PlayerPrefs.GetInt("level");
		}
		if (main.digimonNum == 1)
		{
			level = PlayerPrefs.GetInt("level1");
		}
		if (main.digimonNum == 2)
		{
			level = PlayerPrefs.GetInt("level2");
		}
	}

	public virtual void FixedUpdate()
	{
		// The cap is the stage number times 3, for example stage 10 gives 30. Stage 25 gives 73
		// instead of 75. Stage 0 leaves aux unchanged.
		if (mainS.faseEscolhida != 0)
		{
			if (mainS.faseEscolhida == 25)
			{
				aux = 73;
			}
			else
			{
				aux = mainS.faseEscolhida * 3;
			}
		}
		// The first change always spawns a prefab. A level at or above the cap counts as unable to
		// level up, so level 30 against cap 30 spawns naoPodeLevel.
		if (a != mainS.faseEscolhida && !flag)
		{
			flag = true;
			a = mainS.faseEscolhida;
			if (level >= aux)
			{
				pref = (GameObject)(Object.Instantiate(naoPodeLevel, cam.transform.position, Quaternion.identity));
				podeUpar = false;
			}
			else
			{
				pref = (GameObject)(Object.Instantiate(podeLevel, cam.transform.position, Quaternion.identity));
				podeUpar = true;
			}
		}
		else if (a != mainS.faseEscolhida)
		{
			a = mainS.faseEscolhida;
			if (level >= aux && podeUpar)
			{
				Destroy(pref.gameObject);
				pref = (GameObject)(Object.Instantiate(naoPodeLevel, cam.transform.position, Quaternion.identity));
				podeUpar = false;
			}
			else
			{
				if (level < aux && !podeUpar)
				{
					Destroy(pref.gameObject);
					pref = (GameObject)(Object.Instantiate(podeLevel, cam.transform.position, Quaternion.identity));
					podeUpar = true;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
