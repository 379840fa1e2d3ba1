/*
 * When vaiGanharItemQuandoStartar is set, adds quantidade of item nome through main.adicaoInt at
 * start and spawns particula at this object; a click then loads scene 2 and destroys this object.
 */
using UnityEngine;

[System.Serializable]
public class ganhaItem : MonoBehaviour {
	public bool vaiGanharItemQuandoStartar;
	public string nome;
	public int quantidade;
	public GameObject particula;
	// Use this for initialization
	public ganhaItem () {
		// Defaults to one unit unless a different value is set in the Inspector.
		quantidade = 1;
	}
	public virtual void Start () {
		
		if (vaiGanharItemQuandoStartar){
		main.adicaoInt(nome,quantidade);
		Instantiate(particula, gameObject.transform.position, Quaternion.identity);
		}
	}

	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void OnMouseDown () {
		if (vaiGanharItemQuandoStartar){
		Application.LoadLevel(2);
		Destroy(this.gameObject);
		}
	}
}
