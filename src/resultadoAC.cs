/*
 * Slides a results panel in from x = 20 once mainAC reports completion and plays its sound once.
 * On click, it returns to scene 2 and adds mainAC.pontosGanhos to main.acc.
 */
using UnityEngine;

[System.Serializable]
public class resultadoAC : MonoBehaviour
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
			// Moving 0.5 per frame from 20 takes 40 frames and stops at 0, the first step at or
			// below 0.13.
			if (!(this.gameObject.gameObject.transform.position.x <= 0.13f)) {
				Vector3 posicao = this.gameObject.gameObject.transform.position;
				posicao.x = posicao.x - 0.5f;
				this.gameObject.gameObject.transform.position = posicao;
			}
		}
	}

	public virtual void confereSeAcabouTreinamento ()
	{
		if (mainAC.estadoTreinamento == "completou") {
			this.resultadosON = true;
			if (!(this.jaTocouSOM)) {
				this.audio.Play();
				this.jaTocouSOM = true;
			}
		}
	}

	public virtual void OnMouseDown ()
	{
		// The addition below still runs, because the method continues after LoadLevel returns.
		UnityEngine.Application.LoadLevel(2);
		main.acc += mainAC.pontosGanhos;
	}
}
