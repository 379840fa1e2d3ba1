/*
 * Runs the HP round through static state. The right-lane button also sets posDigimon here, and
 * barraHP, numBonusHP and resultadoHP read pontosHP, vida and estadoTreinamento. Update logs the
 * score and lives and snaps the digimon to one of three lane x positions. From 30 points on, it
 * marks completion and converts lives into pontosGanhos.
 */
using UnityEngine;

[System.Serializable]
public class mainHP : MonoBehaviour
{
	public static string posDigimon;
	public GameObject digimon;
	public static int pontosHP;
	public static string estadoTreinamento;
	public static int pontosGanhos;
	public static int vida;

	public virtual void Start ()
	{
		mainHP.posDigimon = "meio";
		mainHP.estadoTreinamento = "iniciou";
		mainHP.vida = 3;
		mainHP.pontosHP = 0;
	}

	public virtual void Update ()
	{
		UnityEngine.Debug.Log(mainHP.pontosHP);
		UnityEngine.Debug.Log(mainHP.vida);
		UnityEngine.Debug.Log("-----");
		// An unrecognised posDigimon leaves the x position unchanged.
		if (mainHP.posDigimon == "meio") {
			float coordena = 0.04f;
			Vector3 posicao = this.digimon.transform.position;
			posicao.x = coordena;
			this.digimon.transform.position = posicao;
		} else if (mainHP.posDigimon == "esquerda") {
			float coordena = -3.6f;
			Vector3 posicao = this.digimon.transform.position;
			posicao.x = coordena;
			this.digimon.transform.position = posicao;
		} else if (mainHP.posDigimon == "direita") {
			float coordena = 3.8f;
			Vector3 posicao = this.digimon.transform.position;
			posicao.x = coordena;
			this.digimon.transform.position = posicao;
		}
		// Runs again every frame while pontosHP stays at 30 or more, calling main.Save each time.
		// Vida 3, 2, 1 and 0 or less map to 4, 3, 2 and 1; a vida above 3 matches no branch.
		if (mainHP.pontosHP >= 30) {
			mainHP.estadoTreinamento = "completou";
			if (mainHP.vida == 3) {
				mainHP.pontosGanhos = 4;
				main.Save();
			}
			if (mainHP.vida == 2) {
				mainHP.pontosGanhos = 3;
				main.Save();
			}
			if (mainHP.vida == 1) {
				mainHP.pontosGanhos = 2;
				main.Save();
			}
			if (mainHP.vida <= 0) {
				mainHP.pontosGanhos = 1;
				main.Save();
			}
		}
	}
}
