/*
 * Runs the agility round through static state shared with other scripts. The buttons set
 * posDigimon, objetoDigimon lowers vida, and tiroAG or objetoDigimon raise pontosAG. Each frame,
 * Update snaps the digimon's x to one of three lane positions. Once pontosAG reaches 30, it marks
 * completion and converts the remaining lives into pontosGanhos.
 */
using UnityEngine;

[System.Serializable]
public class mainAG : MonoBehaviour
{
	public static string posDigimon;
	public GameObject digimon;
	public static int pontosAG;
	public static string estadoTreinamento;
	public static int pontosGanhos;
	public static int vida;

	public virtual void Start ()
	{
		mainAG.posDigimon = "meio";
		mainAG.estadoTreinamento = "iniciou";
		mainAG.vida = 3;
		mainAG.pontosAG = 0;
	}

	public virtual void Update ()
	{
		// An unrecognised posDigimon leaves the x position unchanged.
		if (mainAG.posDigimon == "meio") {
			float coordena = 0.04f;
			Vector3 posicao = this.digimon.transform.position;
			posicao.x = coordena;
			this.digimon.transform.position = posicao;
		} else if (mainAG.posDigimon == "esquerda") {
			float coordena = -3.6f;
			Vector3 posicao = this.digimon.transform.position;
			posicao.x = coordena;
			this.digimon.transform.position = posicao;
		} else if (mainAG.posDigimon == "direita") {
			float coordena = 3.8f;
			Vector3 posicao = this.digimon.transform.position;
			posicao.x = coordena;
			this.digimon.transform.position = posicao;
		}
		// Still true on later frames, so this block, including main.Save, repeats every frame.
		// Vida 3, 2, 1 and 0 or less give 4, 3, 2 and 1 points; a vida above 3 matches no branch.
		if (mainAG.pontosAG >= 30) {
			mainAG.estadoTreinamento = "completou";
			if (mainAG.vida == 3) {
				mainAG.pontosGanhos = 4;
				main.Save();
			}
			if (mainAG.vida == 2) {
				mainAG.pontosGanhos = 3;
				main.Save();
			}
			if (mainAG.vida == 1) {
				mainAG.pontosGanhos = 2;
				main.Save();
			}
			if (mainAG.vida <= 0) {
				mainAG.pontosGanhos = 1;
				main.Save();
			}
		}
	}
}
