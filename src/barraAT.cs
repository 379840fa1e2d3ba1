/*
 * Draws a bar whose x scale follows mainAT.pontosAT. It is 0 at 0 points, the full 6.44 at 30 or
 * more, and linear in between. Start must run before Update, because it fixes the height at 1.6
 * and turns scalainicial from full width into width per point.
 */
using UnityEngine;

[System.Serializable]
public class barraAT : MonoBehaviour
{
	public float scalainicial;

	public barraAT ()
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
		if (mainAT.pontosAT == 0) {
			float coordena = 0;
			Vector3 escala = this.gameObject.transform.localScale;
			escala.x = coordena;
			this.gameObject.transform.localScale = escala;
		} else if (mainAT.pontosAT >= 30) {
			float coordena = 6.44f;
			Vector3 escala = this.gameObject.transform.localScale;
			escala.x = coordena;
			this.gameObject.transform.localScale = escala;
		} else {
			// Example: 10 points × (6.44 / 30 ≈ 0.2147) ≈ 2.15, which is a third of the bar.
			float coordenaScale = mainAT.pontosAT * this.scalainicial;
			Vector3 escala = this.gameObject.transform.localScale;
			escala.x = coordenaScale;
			this.gameObject.transform.localScale = escala;
		}
	}
}
