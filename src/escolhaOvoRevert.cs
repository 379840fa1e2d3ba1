/*
 * Lets a menu egg be picked by clicking: when the PlayerPrefs count under corOvo is above zero, it
 * removes the hand object, stores corOvo in mainRevert.ovoEscolhido, copies its own sprite to the
 * central egg tinted white, and destroys the menu objects. With voltar set, a click also destroys
 * the menu.
 */
using UnityEngine;

[System.Serializable]
public class escolhaOvoRevert : MonoBehaviour {
	public string corOvo;
	public GameObject[] menu;
	public GameObject ovoCentral;
	public GameObject mao;
	public bool voltar;
	// Use this for initialization
	public virtual void Start () {
		// The menu list is captured once at start, so objects tagged "menuOvo" created later are
		// not destroyed by a click.
		menu = GameObject.FindGameObjectsWithTag("menuOvo");
		ovoCentral = GameObject.Find("ovoCentral");
		mao = GameObject.Find("mao");
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void OnMouseDown () {
		if (PlayerPrefs.GetInt(corOvo) > 0){
			if (mao != null){
				Destroy(mao.gameObject);
			}
			mainRevert.ovoEscolhido = corOvo;
			
			if (mainRevert.ovoEscolhido != string.Empty){

			((SpriteRenderer)ovoCentral.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite;
			((SpriteRenderer)ovoCentral.gameObject.GetComponent(typeof(SpriteRenderer))).color = Color.white;
			}
			
			foreach (GameObject um in menu){
				Destroy(um.gameObject);
			}
		}
		if (voltar){
			foreach (GameObject uaa in menu){
				Destroy(uaa.gameObject);
			}
		}
	}
}
