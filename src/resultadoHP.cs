/*
 * Slides a results panel in from x = 20 once mainHP reports completion and plays its sound on the
 * first such frame. On click, it loads scene 2 and adds mainHP.pontosGanhos to main.hp.
 */
using UnityEngine;

[System.Serializable]
public class resultadoHP : MonoBehaviour
{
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
			// From 20 in steps of 0.5, the panel reaches exactly 0 after 40 frames, since 0.5 is
			// still above 0.13.
			if (!(this.gameObject.gameObject.transform.position.x <= 0.13f)) {
				Vector3 posicao = this.gameObject.gameObject.transform.position;
				posicao.x = posicao.x - 0.5f;
				this.gameObject.gameObject.transform.position = posicao;
			}
		}
		if (this.resultadosON == false) {
			// With resultadosON false, the panel is pushed back toward x = 20 and held there.
			if (!(this.gameObject.gameObject.transform.position.x >= 20)) {
				Vector3 posicao = this.gameObject.gameObject.transform.position;
				posicao.x = posicao.x + 0.5f;
				this.gameObject.gameObject.transform.position = posicao;
			}
		}
	}

	public virtual void confereSeAcabouTreinamento ()
	{
		if (mainHP.estadoTreinamento == "completou") {
			// resultadosON acts as a once-only flag, so Play is called only on the first frame after
			// training completes.
			if (this.resultadosON == false) {
				this.audio.Play();
			}
			this.resultadosON = true;
		}
	}

	public virtual void OnMouseDown ()
	{
		UnityEngine.Application.LoadLevel(2);
		main.hp += mainHP.pontosGanhos;
	}
}
