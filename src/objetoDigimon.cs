/*
 * Handles hits on the digimon by tag and scene index. In scene 39, a tiroAG hit costs an agility
 * life only while training is iniciou. In scene 42, tiroAG costs a life and tiroHP adds an agility
 * point. In any scene, tiroInimigo lowers mainST.vida, and each handled projectile is destroyed.
 */
using UnityEngine;

[System.Serializable]
public class objetoDigimon : MonoBehaviour
{
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
	}

	public virtual void OnTriggerEnter2D (Collider2D coll)
	{
		if (UnityEngine.Application.loadedLevel == 39 && coll.gameObject.tag == "tiroAG") {
			Destroy(coll.gameObject);
			if (mainAG.estadoTreinamento == "iniciou") mainAG.vida--;
		}
		if (UnityEngine.Application.loadedLevel == 42) {
			if (coll.gameObject.tag == "tiroAG") {
				Destroy(coll.gameObject);
				mainAG.vida--;
			}
			if (coll.gameObject.tag == "tiroHP") {
				Destroy(coll.gameObject);
				mainAG.pontosAG++;
			}
		}
		if (coll.gameObject.tag == "tiroInimigo") {
			Destroy(coll.gameObject);
			mainST.vida--;
		}
	}
}
