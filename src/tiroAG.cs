/*
 * Once an agility shot falls below y = −9, destroys it and counts a point in scene 39 only; all
 * shots are also cleared once training completes.
 */
using UnityEngine;

[System.Serializable]
public class tiroAG : MonoBehaviour
{
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		if (!(this.gameObject.transform.position.y >= -9)) {
			if (UnityEngine.Application.loadedLevel == 39) mainAG.pontosAG++;
			Destroy(this.gameObject);
		}
		if (mainAG.estadoTreinamento == "completou") Destroy(this.gameObject);
	}
}
