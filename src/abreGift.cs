/*
 * Shows a gift for the rank stored in "giftRank" and, on click, opens it into a random prize from
 * that rank's prefab array. Start sets the first gift sprite. If that rank's streak key is at
 * least 6, Start waits two seconds and then moves the gift to a fixed spot in front. A click zeros
 * the streak, spawns one prize and destroys the gift.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class abreGift : MonoBehaviour {

	public Sprite[] gifts;
	public GameObject[] rank1prize, rank2prize, rank3prize;
	public int aux, i, sorteio;

	public virtual  IEnumerator  Start (){
		aux = PlayerPrefs.GetInt("giftRank");
		Debug.Log(aux);

		// A rank other than 1 to 3 changes nothing here and also makes OnMouseDown do nothing.
		switch(aux){
		case 1:
			Debug.Log("entrou case");
			this.gameObject.GetComponent<SpriteRenderer>().sprite = gifts[0];
			if(PlayerPrefs.GetInt("streakRank1") >= 6){
				yield return new WaitForSeconds (2);
				this.gameObject.transform.position = new Vector3(-0.3f, 1.3f, -10f);
			}
			break;
		case 2:
			Debug.Log("entrou case");
			this.gameObject.GetComponent<SpriteRenderer>().sprite = gifts[0];
			if(PlayerPrefs.GetInt("streakRank2") >= 6){
				yield return new WaitForSeconds (2);
				this.gameObject.transform.position = new Vector3(-0.3f, 1.3f, -10f);
			}
			break;
		case 3:
			Debug.Log("entrou case");
			this.gameObject.GetComponent<SpriteRenderer>().sprite = gifts[0];
			if(PlayerPrefs.GetInt("streakRank3") >= 6){
				yield return new WaitForSeconds (2);
				this.gameObject.transform.position = new Vector3(-0.3f, 1.3f, -10f);
			}
			break;
		}
	}
	
	public virtual void  Update (){
	}
	
	public virtual void  OnMouseDown (){
		switch(aux){
		case 1:
			PlayerPrefs.SetInt("streakRank1", 0);
			i=rank1prize.Length;
			// With int arguments Random.Range excludes the maximum, so any index from 0 to Length
			// - 1 can be picked, e.g. 0 to 2 for three prizes.
			sorteio = Random.Range(0, i);
			Instantiate(rank1prize[sorteio]);
			Destroy(this.gameObject);
			break;
		case 2:
			PlayerPrefs.SetInt("streakRank2", 0);
			i=rank2prize.Length;
			sorteio = Random.Range(0, i);
			Instantiate(rank2prize[sorteio]);
			Destroy(this.gameObject);
			break;
		case 3:
			PlayerPrefs.SetInt("streakRank3", 0);
			i=rank3prize.Length;
			sorteio = Random.Range(0, i);
			Instantiate(rank3prize[sorteio]);
			Destroy(this.gameObject);
			break;
		}
	}
}
