/*
 * Shows or hides a clickable special-attack button and plays that attack when it is clicked. Start
 * records the button's resting height in posx and lifts it 20 units. Each physics step,
 * FixedUpdate sets its height to posx (shown) or posx + 20 (hidden), based on main.BM, this
 * button's own coragem/amizade/sinceridade flag, main.estagio and the state in mainB. OnMouseDown
 * runs as a coroutine: it spends the charge (evoGauge or the shared usaNaTag), moves digimon 20
 * units along x and spawns the matching animation for 5.3 seconds. It then destroys the animation
 * and moves digimon back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BMBatalha : MonoBehaviour
{
	public bool flag;
	/// <summary>
	/// Holds the starting y coordinate, not x, captured in Start; every show/hide position is
	/// relative to it.
	/// </summary>
	public float posx;
		

	/// <summary>
	/// Only a flag matching main.BM affects this button; with none set, FixedUpdate never moves it
	/// outside a tag battle.
	/// </summary>
	public bool coragem;
	public bool amizade;
	public bool sinceridade;

	public GameObject digimon;
	public GameObject coragemAnim;
	public GameObject amizadeAnim;
	public GameObject sinceridadeAnim;
	/// <summary>
	/// Latest spawned animation, destroyed by the same coroutine after its wait.
	/// </summary>
	public GameObject clone;
	[System.NonSerialized]
	public static bool usaNaTag = false;
	/// <summary>
	/// When set, each FixedUpdate forces tag-battle mode and sets usaNaTag back to true.
	/// </summary>
	public bool ativaBM;
	
	public virtual void  Start (){
		posx = gameObject.transform.position.y;
		// Starts hidden 20 units above the resting height until FixedUpdate decides otherwise.
		gameObject.transform.position += new Vector3(0, 20, 0);
	}

	
	public virtual void  FixedUpdate (){
		if (ativaBM) {
			mainB.tagBattle = true;
			usaNaTag = true;
		}
		
		if(!mainB.tagBattle){
				// Below mega stage the button needs both mainB.MegaEvolucao and a gauge above
				// 99.5; e.g. a gauge of 99.5 keeps it at posx + 20, while 99.6 brings it down to
				// posx.
				if(main.BM == "coragem" && coragem && main.estagio != "mega"){
					if(mainB.MegaEvolucao && !(mainB.evoGauge  <= 99.5f)){
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
					}else{
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx + 20, gameObject.transform.position.z);
					}
				}
				
				// At mega stage the gauge alone decides, and MegaEvolucao is not checked.
				if(main.BM == "coragem" && coragem && main.estagio == "mega"){
					if(!(mainB.evoGauge  <= 99.5f)){
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
					}else{
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx + 20, gameObject.transform.position.z);
					}
				}
				
				if(main.BM == "amizade" && amizade && main.estagio != "mega"){
					if(mainB.MegaEvolucao && !(mainB.evoGauge  <= 99.5f)){
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
					}else{
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx + 20, gameObject.transform.position.z);
					}
				}
				if(main.BM == "amizade" && amizade && main.estagio == "mega"){
					if(!(mainB.evoGauge  <= 99.5f)){
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
					}else{
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx + 20, gameObject.transform.position.z);
					}
				}
				
				if(main.BM == "sinceridade" && sinceridade && main.estagio != "mega"){
					if(mainB.MegaEvolucao && !(mainB.evoGauge  <= 99.5f)){
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
					}else{
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx + 20, gameObject.transform.position.z);
					}
				}
				if(main.BM == "sinceridade" && sinceridade && main.estagio == "mega"){
					if(!(mainB.evoGauge  <= 99.5f)){
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
					}else{
						gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx + 20, gameObject.transform.position.z);
					}
				}
		}
		if(mainB.tagBattle){
			// In a tag battle the gauge is ignored: the matching button shows while the shared
			// charge remains, and once it is spent every button is hidden, matching or not.
			if(usaNaTag){
				if(main.BM == "coragem" && coragem){
					gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
				}
				if(main.BM == "amizade" && amizade){
					gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
				}
				if(main.BM == "sinceridade" && sinceridade){
					gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx, gameObject.transform.position.z);
				}
			}else{
				gameObject.transform.position = new Vector3(gameObject.transform.position.x, posx + 20, gameObject.transform.position.z);
			}
		}
	}
	
	
	
	/// <summary>
	/// Unity runs this as a coroutine, so the waits below pause only this click's sequence while
	/// FixedUpdate keeps running.
	/// </summary>
	public virtual IEnumerator  OnMouseDown (){
		if(mainB.tagBattle){
			if(main.BM == "coragem" && coragem && usaNaTag){
				// Cleared before the wait, so a second click during the animation finds no charge
				// and FixedUpdate hides the button, unless ativaBM sets the charge again.
				usaNaTag = false;
				digimon.transform.position += new Vector3(20, 0, 0);
				// Each animation spawns at this fixed world point and lives 5.3 seconds; digimon
				// is shifted 20 on x only for that span.
				clone = (GameObject)Instantiate(coragemAnim, new Vector3(-1.6f,-10.2f,-1.9f),Quaternion.identity);		
				yield return new WaitForSeconds(5.3f);
				Destroy(clone.gameObject);
				digimon.transform.position -= new Vector3(20, 0, 0);
			}
			if(main.BM == "amizade" && amizade && usaNaTag){
				usaNaTag = false;
				digimon.transform.position += new Vector3(20, 0, 0);
				clone = (GameObject)Instantiate(amizadeAnim, new Vector3(-1.6f,-10.2f,-1.9f),Quaternion.identity);		
				yield return new WaitForSeconds(5.3f);
				Destroy(clone.gameObject);
				digimon.transform.position -= new Vector3(20, 0, 0);
			}
			if(main.BM == "sinceridade" && sinceridade && usaNaTag){
				usaNaTag = false;
				// Sinceridade also records its use in mainB.usouBmSinceridade, in both battle
				// modes.
				mainB.usouBmSinceridade = true;
				digimon.transform.position += new Vector3(20, 0, 0);
				clone = (GameObject)Instantiate(sinceridadeAnim, new Vector3(-1.6f,-10.2f,-1.9f),Quaternion.identity);
				yield return new WaitForSeconds(5.3f);
				Destroy(clone.gameObject);
				digimon.transform.position -= new Vector3(20, 0, 0);
			}
			
			
		}
		
		if(!mainB.tagBattle){
			if(main.BM == "coragem" && coragem){
				if(mainB.MegaEvolucao && mainB.evoGauge  > 99.5f){
					// Zeroing the gauge first makes the mega check below fail for this click,
					// unless the gauge passes 99.5 again during the 5.3-second wait.
					mainB.evoGauge = 0;
					digimon.transform.position += new Vector3(20, 0, 0);
					clone = (GameObject)Instantiate(coragemAnim, new Vector3(-1.6f,-10.2f,-1.9f),Quaternion.identity);		
					yield return new WaitForSeconds(5.3f);
					Destroy(clone.gameObject);
					digimon.transform.position -= new Vector3(20, 0, 0);
				}
				if(main.estagio == "mega" && mainB.evoGauge > 99.5f){
					mainB.evoGauge = 0;
					digimon.transform.position += new Vector3(20, 0, 0);
					clone = (GameObject)Instantiate(coragemAnim, new Vector3(-1.6f,-10.2f,-1.9f),Quaternion.identity);		
					yield return new WaitForSeconds(5.3f);
					Destroy(clone.gameObject);
					digimon.transform.position -= new Vector3(20, 0, 0);
				}
				
			}
			
			if(main.BM == "amizade" && amizade){
				if(mainB.MegaEvolucao && mainB.evoGauge  > 99.5f){
					mainB.evoGauge = 0;
					digimon.transform.position += new Vector3(20, 0, 0);
					clone = (GameObject)Instantiate(amizadeAnim, new Vector3(-1.6f,-10.2f,-1.9f),Quaternion.identity);		
					yield return new WaitForSeconds(5.3f);
					Destroy(clone.gameObject);
					digimon.transform.position -= new Vector3(20, 0, 0);
				}
				if(main.estagio == "mega" && mainB.evoGauge > 99.5f){
					mainB.evoGauge = 0;
					digimon.transform.position += new Vector3(20, 0, 0);
					clone = (GameObject)Instantiate(amizadeAnim, new Vector3(-1.6f,-10.2f,-1.9f),Quaternion.identity);	
					yield return new WaitForSeconds(5.3f);
					Destroy(clone.gameObject);
					digimon.transform.position -= new Vector3(20, 0, 0);
				}
			}
			if(main.BM == "sinceridade" && sinceridade){
				if(mainB.MegaEvolucao && mainB.evoGauge  > 99.5f){
					mainB.evoGauge = 0;
					digimon.transform.position += new Vector3(20, 0, 0);
					// Outside a tag battle the sinceridade animation spawns at the world origin
					// rather than the point the other attacks use.
					clone = (GameObject)Instantiate(sinceridadeAnim, new Vector3(0,0,0),Quaternion.identity);	
					mainB.usouBmSinceridade = true;	
					yield return new WaitForSeconds(5.3f);
					Destroy(clone.gameObject);	
					digimon.transform.position -= new Vector3(20, 0, 0);
				}
				if(main.estagio == "mega" && mainB.evoGauge > 99.5f){
					mainB.evoGauge = 0;
					digimon.transform.position += new Vector3(20, 0, 0);
					mainB.usouBmSinceridade = true;
					clone = (GameObject)Instantiate(sinceridadeAnim, new Vector3(0,0,0),Quaternion.identity);
					yield return new WaitForSeconds(5.3f);
					Destroy(clone.gameObject);
					digimon.transform.position -= new Vector3(20, 0, 0);
				}
			}
		}
	}
	
	public virtual void  Main (){
	}
}
