/*
 * Arrow button that asks mainMission to switch to the next or previous mission, depending on
 * direita.
 */
using UnityEngine;
using System.Collections;

public class proxMissao : MonoBehaviour 
{
	public bool direita;
	public GameObject MainMission;
	public bool podeClicar = true;
	void Start () 
	{
	}

	public IEnumerator OnMouseDown()
	{
		// Each click locks this button for half a second; a direction whose apertou flag is
		// already set on mainMission is skipped, with no sound.
		if(podeClicar)
		{
			podeClicar = false;
			if(direita && !MainMission.gameObject.GetComponent<mainMission>().apertouDireita)
			{
				StartCoroutine(MainMission.gameObject.GetComponent<mainMission>().trocaMissaoDireita());
			if(PlayerPrefs.GetInt("Som") == 1)
				audio.Play();
			}
			if(!direita && !MainMission.gameObject.GetComponent<mainMission>().apertouEsquerda)
			{
				StartCoroutine(MainMission.gameObject.GetComponent<mainMission>().trocaMissaoEsquerda());
				if(PlayerPrefs.GetInt("Som") == 1)
				audio.Play();
			}
			yield return new WaitForSeconds(.5f);
			podeClicar = true;
		}
	}
}
