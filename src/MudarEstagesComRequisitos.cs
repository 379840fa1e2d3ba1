/*
 * Clicking loads the scene only when main.selecaobotao is not "dormindo" and the mood is not
 * "pessimo"; otherwise a warning sprite shows for two seconds. While that condition holds, each
 * physics step also sets the button sprite fully opaque, and this script never lowers the alpha
 * again.
 */
using UnityEngine;

public class MudarEstagesComRequisitos : MonoBehaviour {
	public int scene;
	public GameObject aviso;
	// Use this for initialization
	void Start () {
		aviso.GetComponent<SpriteRenderer>().enabled = false;
	
	}
	void FixedUpdate () {
	// The three branches differ only in the digimonNum they match, so nothing happens for any
	// other value.
	if(main.digimonNum == 0 && main.selecaobotao != "dormindo" && Comportamento.mood != "pessimo"){
			Color cor = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
			cor.a = 1;
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = cor;
	}
	if(main.digimonNum == 1 && main.selecaobotao != "dormindo" && Comportamento.mood != "pessimo"){
			Color cor = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
			cor.a = 1;
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = cor;
	}
	if(main.digimonNum == 2 && main.selecaobotao != "dormindo" && Comportamento.mood != "pessimo"){
			Color cor = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
			cor.a = 1;
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = cor;
	}
	}
	/// <summary>
	/// For a digimonNum other than 0, 1 or 2, a click neither loads a scene nor shows the warning.
	/// </summary>
	void OnMouseDown(){
		if(main.digimonNum == 0){
			if(main.selecaobotao != "dormindo" && Comportamento.mood != "pessimo")
				Application.LoadLevel(scene);
			else{
				aviso.GetComponent<SpriteRenderer>().enabled = true;
				// A second blocked click within two seconds queues another someAviso, but the
				// first one still hides the warning two seconds after the first click.
				Invoke("someAviso",2);
			}
		}
		if(main.digimonNum == 1){
			if(main.selecaobotao != "dormindo" && Comportamento.mood != "pessimo")
				Application.LoadLevel(scene);
			else{
				aviso.GetComponent<SpriteRenderer>().enabled = true;
				Invoke("someAviso",2);
			}
		}
		if(main.digimonNum == 2){
			if(main.selecaobotao != "dormindo" && Comportamento.mood != "pessimo")
				Application.LoadLevel(scene);
			else{
				aviso.GetComponent<SpriteRenderer>().enabled = true;
				Invoke("someAviso",2);
			}
		}
	}
	/// <summary>
	/// Reached only through Invoke by its string name, so renaming it leaves the warning shown.
	/// </summary>
	void someAviso () {
		aviso.GetComponent<SpriteRenderer>().enabled = false;
	}
}
