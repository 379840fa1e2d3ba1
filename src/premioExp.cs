/*
 * Animates an experience reward: after a 1.5-second pause it moves premioExp into tamerExp in
 * equal chunks, one every tempo seconds, updating the counters and level-ups on the way.
 */
using UnityEngine;
using System.Collections;

public class premioExp : MonoBehaviour 
{
	public int aux = 0;
	public int divisao = 100;
	public float tempo;
	public GameObject numeroExp;
	public GameObject numeroExpMax;
	public GameObject level;
	public GameObject fireWork;

	IEnumerator Start () 
	{
		aux = PlayerPrefs.GetInt("premioExp");
		gameObject.GetComponent<numeroAutomatico>().numero = aux;
		Debug.Log(aux);
		achaDivisao();
		yield return new WaitForSeconds(1.5f);
		comecaAdicionar();
	}

	void Update () 
	{

	}

	public void achaDivisao()
	{
		// Lowers divisao to the largest value up to 100 that divides the reward, then makes aux
		// the chunk and tempo the delay; e.g. 250 stops at 50, giving chunks of 5, while 0 leaves
		// divisao at 100.
		while(aux%divisao!=0)
		divisao--;
		Debug.Log(divisao);
		tempo = tempo/divisao;
		aux = aux/divisao;
	}

	public void comecaAdicionar()
	{
		main.adicaoInt("tamerExp",aux);
		numeroExp.gameObject.GetComponent<numeroAutomatico>().numero = numeroExp.gameObject.GetComponent<numeroAutomatico>().numero +aux;
		gameObject.GetComponent<numeroAutomatico>().numero = gameObject.GetComponent<numeroAutomatico>().numero - aux;
		divisao--;
		if(ganhouLevel())
		{
			aumentaExpToLevel();
		}
		// Reschedules itself through Invoke while divisao is above 1 or the displayed remainder is
		// still positive.
		if(divisao > 1 || gameObject.GetComponent<numeroAutomatico>().numero > 0)
		Invoke("comecaAdicionar", tempo);
	}

	public bool ganhouLevel()
	{
		if(PlayerPrefs.GetInt("tamerExp")>= PlayerPrefs.GetInt("expToLevelUp"))
		{	
			if(PlayerPrefs.GetInt("Som") == 1)
			audio.Play();
			PlayerPrefs.SetInt("escolhePremioTamerLevel",1);
			Instantiate(fireWork,new Vector3(2.2f, 1.8f, -10),Quaternion.identity);
			return true;
		}else return false;
	}
	public void aumentaExpToLevel()
	{
		int i;
		i = PlayerPrefs.GetInt("tamerExp");
		i -= PlayerPrefs.GetInt("expToLevelUp");
		PlayerPrefs.SetInt("tamerExp",i);
		numeroExp.gameObject.GetComponent<numeroAutomatico>().numero = i;
		i = PlayerPrefs.GetInt("expToLevelUp");
		// The threshold grows by 20% truncated, e.g. 100 becomes 120, while surplus experience
		// carries over.
		i = (int)(i * 1.2f);
		PlayerPrefs.SetInt("expToLevelUp",i);
		numeroExpMax.gameObject.GetComponent<numeroAutomatico>().numero = i;
		i = PlayerPrefs.GetInt("tamerLevel");
		i++;
		PlayerPrefs.SetInt("tamerLevel",i);
		level.gameObject.GetComponent<numeroAutomatico>().numero = i;
		
	}
}
