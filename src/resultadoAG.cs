/*
 * Slides a results panel in from x = 20 once agility training completes and plays its sound once.
 * On click, it credits mainAG.pontosGanhos and then returns to scene 2.
 */
using UnityEngine;

[System.Serializable]
public class resultadoAG : MonoBehaviour
{
	public bool jaTocouSOM;
	public bool resultadosON;

	public virtual void Start ()
	{
		int coordena = 20;
		Vector3 posicao = this.gameObject.transform.position;
		posicao.x = coordena;
		this.gameObject.transform.position = posicao;
	}

	public virtual void Update ()
	{
		this.confereSeAcabouTreinamento();
		if (this.resultadosON == true) {
			// From 20 in steps of 0.5, the panel reaches 0 after 40 frames; 0.5 is still above
			// 0.13, so the last step lands on 0.
			if (!(this.gameObject.gameObject.transform.position.x <= 0.13f)) {
				Vector3 posicao = this.gameObject.gameObject.transform.position;
				posicao.x = posicao.x - 0.5f;
				this.gameObject.gameObject.transform.position = posicao;
			}
		}
		if (this.resultadosON == false) {
			// While resultadosON is false, the panel drifts back right until x reaches 20, so
			// clearing the flag hides it again.
			if (!(this.gameObject.gameObject.transform.position.x >= 20)) {
				Vector3 posicao = this.gameObject.gameObject.transform.position;
				posicao.x = posicao.x + 0.5f;
				this.gameObject.gameObject.transform.position = posicao;
			}
		}
	}

	public virtual void confereSeAcabouTreinamento ()
	{
		if (mainAG.estadoTreinamento == "completou") {
			this.resultadosON = true;
			if (!(this.jaTocouSOM)) {
				this.audio.Play();
				this.jaTocouSOM = true;
			}
		}
	}

	public virtual void OnMouseDown ()
	{
		// Scene 39 credits speed; any other scene, such as 42, credits hp.
		if (UnityEngine.Application.loadedLevel == 39) main.speed += mainAG.pontosGanhos; else main.hp += mainAG.pontosGanhos;
		UnityEngine.Application.LoadLevel(2);
	}
}
