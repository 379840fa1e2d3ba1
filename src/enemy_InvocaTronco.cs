using UnityEngine;

[System.Serializable]
public class enemy_InvocaTronco : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
		// Only sets the flag for mainB and removes itself right away.
		mainB.instanciaTronco = true;
		Destroy(this.gameObject);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
