using UnityEngine;

public class placaEvoGauge : MonoBehaviour {

	public float scalaMax = 2.86f;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		if(mainB.evoGauge == 0)
		{
			Vector3 escala = gameObject.transform.localScale;
			escala.x = 0;
			gameObject.transform.localScale = escala;
		}
		else
		{
			Vector3 escala = gameObject.transform.localScale;
			// A full gauge of 100 gives 2.86, the same as scalaMax.
			escala.x = 0.0286f * mainB.evoGauge;
			gameObject.transform.localScale = escala;
		}
	}
}
