/*
 * Tracks the shooting round. Once pontosAT reaches 30, it marks completion and sets pontosGanhos
 * from mainAT.tiros, the click count kept by botaoAtirarAT.
 */
using UnityEngine;

[System.Serializable]
public class mainAT : MonoBehaviour
{
	public static string posDigimon;
	public GameObject digimon;
	[SerializeField]
	public static int pontosAT;
	public static string estadoTreinamento;
	public static int tiros;
	public static int vida;
	public static int pontosGanhos;

	public virtual void Start ()
	{
		mainAT.estadoTreinamento = "iniciou";
		mainAT.pontosAT = 0;
		mainAT.tiros = 0;
	}

	public virtual void Update ()
	{
		UnityEngine.Debug.Log(mainAT.tiros);
		UnityEngine.Debug.Log(mainAT.pontosAT);
		if (mainAT.pontosAT >= 30) {
			mainAT.estadoTreinamento = "completou";
			// Later checks override earlier ones: 5 or fewer clicks give 4, 6 to 8 give 3, 9 to 11
			// give 2, and 12 or more give 1.
			if (mainAT.tiros <= 5) mainAT.pontosGanhos = 4;
			if (mainAT.tiros > 5) mainAT.pontosGanhos = 3;
			if (mainAT.tiros > 8) mainAT.pontosGanhos = 2;
			if (mainAT.tiros > 11) mainAT.pontosGanhos = 1;
			main.Save();
		}
	}
}
