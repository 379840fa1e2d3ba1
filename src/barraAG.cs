/*
 * Draws a bar whose x scale follows mainAG.pontosAG. It is 0 at 0 points, the full 6.44 at 30 or
 * more, and linear in between. Start must run before Update, because it fixes the height at 1.6
 * and turns scalainicial from full width into width per point.
 */
using UnityEngine;

[System.Serializable]
public class barraAG : MonoBehaviour
{
	public float scalainicial;

	public barraAG ()
	{
		this.scalainicial = 6.44f;
	}

	public virtual void Start ()
	{
		float coordena = 1.6f;
		Vector3 escala = this.gameObject.transform.localScale;
		escala.y = coordena;
		this.gameObject.transform.localScale = escala;
		this.scalainicial /= 30;
	}

	public virtual void Update ()
	{
		if (mainAG.pontosAG == 0) {
			float coordena = 0;
			Vector3 escala = this.gameObject.transform.localScale;
			escala.x = coordena;
			this.gameObject.transform.localScale = escala;
		} else if (mainAG.pontosAG >= 30) {
			float coordena = 6.44f;
			Vector3 escala = this.gameObject.transform.localScale;
			escala.x = coordena;
			this.gameObject.transform.localScale = escala;
		} else {
			// Example: 15 points × (6.44 / 30 ≈ 0.2147) ≈ 3.22, which is half the bar.
			float coordenaScale = mainAG.pontosAG * this.scalainicial;
			Vector3 escala = this.gameObject.transform.localScale;
			escala.x = coordenaScale;
			this.gameObject.transform.localScale = escala;
		}
	}
}
