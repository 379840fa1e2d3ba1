/*
 * Moves this marker along x to the position stored for the active fighter in mainB.digimonAtivo,
 * re-applied every physics step.
 */
using UnityEngine;

[System.Serializable]
public class activeTagBattle : MonoBehaviour {

	/// <summary>
	/// Start overwrites pos1 with the starting x, so only pos2 and pos3 come from these defaults or
	/// the Inspector; values other than 1 to 3 leave the marker in place.
	/// </summary>
	public float pos1, pos2 = 0.13f, pos3 = 3.56f;
	public virtual void  Start (){
		pos1 = this.gameObject.transform.position.x;
	}

	public virtual void  FixedUpdate (){
		if (mainB.digimonAtivo == 1) {
			Vector3 posicao = this.gameObject.transform.position;
			posicao.x = pos1;
			this.gameObject.transform.position = posicao;
		}
		if (mainB.digimonAtivo == 2) {
			Vector3 posicao = this.gameObject.transform.position;
			posicao.x = pos2;
			this.gameObject.transform.position = posicao;
		}
		if (mainB.digimonAtivo == 3) {
			Vector3 posicao = this.gameObject.transform.position;
			posicao.x = pos3;
			this.gameObject.transform.position = posicao;
		}
	}
}
