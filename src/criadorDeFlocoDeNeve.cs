/*
 * Spawns snowflakes at y 4 forever, every frequencia seconds, each at a random whole x.
 */
using UnityEngine;

[System.Serializable]
public class criadorDeFlocoDeNeve : MonoBehaviour{
	public GameObject FlocoDeNeve;
	public float frequencia;
	public int aux;

	
	public void Start ()
	{
		Invoke ("chamaFloco", frequencia);
	
	}
	
	public void chamaFloco (){
		// The cast truncates toward zero, so x runs from -8 to 8. For example -7.6 gives -7 and
		// 8.3 gives 8, and values from -0.9 to 0.9 all give 0.
		aux = (int) Random.Range (-8, 8.5f);
		
		Instantiate (FlocoDeNeve, new Vector3(aux,4,0), Quaternion.identity);
		// Scheduling the next call here keeps the loop going as long as the object exists.
		Invoke ("chamaFloco", frequencia);
	}
}
