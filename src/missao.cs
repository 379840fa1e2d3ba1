/*
 * One mission entry in a list. It holds requirements (ReqPet, ReqLevel, ReqGold) and rewards, and
 * turns red on Start if the requirements are not met. A click either saves the mission's
 * parameters to PlayerPrefs and spawns menuConfirma, or spawns a warning. On scene 70, FixedUpdate
 * shows or hides the entry according to estaVisivel. On other scenes, Awake sets a fixed position.
 */
using UnityEngine;
[System.Serializable]
public class missao : MonoBehaviour
{
	public int missaoNumero;
	public string missaoNomeNumero;
	public string ReqPet;
	public int ReqLevel;
	public int ReqGold;
	public int dataExp;
	public int darkData;
	public int levelUp;
	public int sceneMissao;
	public string nomeMissao;
	public string descricao;
	/// <summary>
	/// Only atualizaMedal sets digimon and level. Until it runs they are null and 0, so a non-empty
	/// ReqPet or a positive ReqLevel fails the check.
	/// </summary>
	string digimon;
	int level;
	public bool estaVisivel;
	public GameObject levelObj;
	public GameObject goldObj;
	public GameObject dataExpObj;
	public GameObject darkDataObj;
	public GameObject levelUpObj;
	public GameObject aux;
	public GameObject menuConfirma;
	public GameObject quadradoReqLevel;
	public GameObject quadradoReqPet;
	public GameObject quadradoReqGold;
	public GameObject avisoNaoTemRequirements;
	GameObject objDescricao;
	GameObject objNomeMissao;
	/// <summary>
	/// Prevents repeated moves. True means the entry is hidden and waiting to be shown; false means
	/// it is shown and waiting to be hidden.
	/// </summary>
	public bool paraAtualizar;
	public GameObject nomeMissaoTxt;
	public GameObject descricaoMissaoTxt;
	[Header("medalhas")]
	public GameObject[] medalhas;
	public virtual void Awake()
	{
		// Application.loadedLevel is the build index of the current scene.
		if (Application.loadedLevel != 70)
		{
			gameObject.transform.position = new Vector3(1.5f, 0.05f, 0);
		}
	}

	public virtual void Start()
	{
		if (atendeTodosRequesitos() == false)
		{
			(((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer)))).color = Color.red;
		}
	}

	public virtual void FixedUpdate()
	{
		float b;
		Vector3 i;
		float k;
		Vector3 t;
		if (estaVisivel == true && paraAtualizar == true && paginaDeTodasMissoes() == true)
		{
			b = -0.01f;
			i = gameObject.transform.position;
			i.y = b;
			gameObject.transform.position = i;
			paraAtualizar = false;
		}
		else
		{
			if (estaVisivel == false && paraAtualizar == false && paginaDeTodasMissoes() == true)
			{
				// Hiding moves the entry up by 100, relative to where it is. Showing sets y to
				// -0.01 outright, so repeated toggling does not drift.
				k = gameObject.transform.position.y + 100;
				t = gameObject.transform.position;
				t.y = k;
				gameObject.transform.position = t;
				paraAtualizar = true;
			}
		}
	}

	public virtual void OnMouseDown()
	{
		if (atendeTodosRequesitos())
		{
			// Sound plays only when "Som" is exactly 1.
			if (PlayerPrefs.GetInt("Som") == 1)
			{
				audio.Play();
			}
			Debug.Log("Entrou na Missão");
			// The chosen mission reaches later code only through these PlayerPrefs keys.
			PlayerPrefs.SetString("missaoEscolhida", missaoNomeNumero);
			PlayerPrefs.SetInt("custoMissao", ReqGold);
			PlayerPrefs.SetInt("premioLevel", levelUp);
			PlayerPrefs.SetInt("premioExp", dataExp);
			PlayerPrefs.SetInt("premioDarkData", darkData);
			PlayerPrefs.SetInt("missaoNumero", missaoNumero);
			PlayerPrefs.SetInt("sceneMissaoEscolhida", sceneMissao);
			Instantiate(menuConfirma, new Vector3(1.53f, 0.04f, -4.24f), Quaternion.identity);
			// Marks the run as a mission and clears any earlier failure flag.
			PlayerPrefs.SetInt("ehMissao", 1);
			PlayerPrefs.SetInt("missaoFalhou", 0);
		}
		else
		{
			Debug.Log("Você nao tem requesitos para a missão");
			Instantiate(avisoNaoTemRequirements, new Vector3(0, 0, -5), Quaternion.identity);
		}
	}

	public virtual bool atendeTodosRequesitos()
	{
		int b;
		// An empty ReqPet accepts any pet. The level must be at least ReqLevel, and gold must be
		// at least ReqGold.
		if (digimon != ReqPet && ReqPet != string.Empty)
		{
			b = 0;
		}
		else
		{
			if (level < ReqLevel)
			{
				b = 0;
			}
			else
			{
				if (PlayerPrefs.GetInt("dinheiro") < ReqGold)
				{
					b = 0;
				}
				else
				{
					b = 1;
				}
			}
		}
		return b != 0;
	}

	public virtual bool paginaDeTodasMissoes()
	{
		// True only on the scene with build index 70.
		return (Application.loadedLevel == 70 ? 1 : 0) != 0;
	}

	public virtual void atualizaMedal()
	{
		int b;
		// b is the medal count saved under missaoNomeNumero. For example, b = 3 enables medals
		// 0–2. Medals are never disabled, so a lower count leaves earlier ones showing.
		b = PlayerPrefs.GetInt(missaoNomeNumero);
		if (b > 4)
		{
			(((SpriteRenderer)medalhas[4].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (b > 3)
		{
			(((SpriteRenderer)medalhas[3].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (b > 2)
		{
			(((SpriteRenderer)medalhas[2].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (b > 1)
		{
			(((SpriteRenderer)medalhas[1].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		if (b > 0)
		{
			(((SpriteRenderer)medalhas[0].gameObject.GetComponent(typeof(SpriteRenderer)))).enabled = true;
		}
		// A main.digimonNum outside 0–2 keeps the previous digimon and level.
		if (main.digimonNum == 0)
		{
			digimon = PlayerPrefs.GetString("nome");
			level = PlayerPrefs.GetInt("level");
		}
		if (main.digimonNum == 1)
		{
			digimon = PlayerPrefs.GetString("nome1");
			level = PlayerPrefs.GetInt("level1");
		}
		if (main.digimonNum == 2)
		{
			digimon = PlayerPrefs.GetString("nome2");
			level = PlayerPrefs.GetInt("level2");
		}
	}

	public virtual void Main()
	{
	}
}
