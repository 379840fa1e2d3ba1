/*
 * A clickable button that, while the selected creature's sono value is under 94, runs a timed
 * search: it freezes the creature's animation, shows an eyes object above it, dims the qt sprite
 * and drops one or two gold or bit prefabs beside it over about two seconds. Update keeps qt's
 * transparency in step with Comportamento.sono every frame, and podeClicar blocks further clicks
 * until the running sequence ends. Each accepted click also adds 6 to sono through
 * Comportamento.adComportamento.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class botaoProcura : MonoBehaviour {
	
	public GameObject bitPrefab;
	public GameObject qt ;
	public GameObject goldPrefab ;
	public GameObject olhosPrefab;
	public GameObject digimon;
	/// <summary>
	/// Roll from 0 to 99 drawn on each accepted click; its parity picks gold or bit, and its range
	/// decides whether a second drop appears.
	/// </summary>
	public int aux ;
	public float posx;
	public float posy;
	/// <summary>
	/// Set false for the two seconds a sequence runs, so clicks during it are ignored; Start sets
	/// it true.
	/// </summary>
	public bool podeClicar;
	/// <summary>
	/// Eyes instance spawned at the start of a sequence and destroyed at its end.
	/// </summary>
	public GameObject olhos;
	
	// Use this for initialization
	public void Start () {
	
		podeClicar=true;
		
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		// Runs every frame, so any alpha set on qt elsewhere is replaced here on the next frame; a
		// sono of 94 or more shows qt half transparent.
		if(Comportamento.sono>=94){
			
			float alpha = 0.5f   ;
			var color0 = qt . GetComponent < SpriteRenderer > () . color ;
			color0 . a = alpha ;
			qt . GetComponent < SpriteRenderer > () . color = color0 ;
			
			
		}
		else{
		
			// The int 1 becomes alpha 1.0, fully opaque.
			int alpha2 = 1   ;
			var color2 = qt . GetComponent < SpriteRenderer > () . color ;
			color2 . a = alpha2 ;
			qt . GetComponent < SpriteRenderer > () . color = color2 ;
			
		}	
		
	}
	
	/// <summary>
	/// Returning IEnumerator lets Unity run this click handler as a coroutine, so the
	/// WaitForSeconds pauses below spread the drops over time.
	/// </summary>
	public IEnumerator  OnMouseDown (){
		
		// Position is captured once per click; every spawn uses it even if the creature moves
		// during the waits.
		posx=digimon.transform.position.x;
		posy=digimon.transform.position.y;
		
		if(podeClicar==true){
			
			// Each creature index reads its own saved key ("sono", "sono1", "sono2"); a value of
			// 94 or more makes the click do nothing.
			if(PlayerPrefs.GetFloat("sono")<94 && main.digimonNum==0){
				
				// Sound plays only when the Som preference is 1.
				if (PlayerPrefs.GetInt("Som") == 1)
				audio.Play();
				
				podeClicar=false;
				
				Comportamento.adComportamento("sono",6);
				digimon . GetComponent < Animator > () . enabled = false;
				
				olhos = (GameObject) Instantiate ( olhosPrefab , new Vector3 ( posx , posy + 0.5f , -10 ) , Quaternion . identity   );
						
				float alpha = 0.5f   ;
				var color1 = qt . GetComponent < SpriteRenderer > () . color ;
				color1 . a = alpha ;
				qt . GetComponent < SpriteRenderer > () . color = color1 ;
				
				// Random.Range with ints excludes the upper bound, giving 0 to 99.
				aux = Random . Range ( 0 , 100 ) ;
				
				yield return new WaitForSeconds ( 1 ) ;
				
				// The first drop always happens: odd rolls give gold, even rolls give bit, so 73
				// gives gold.
				if ( aux % 2 == 1 ) Instantiate ( goldPrefab , new Vector3 ( posx , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx , posy , -10 ) , Quaternion . identity   );
				yield return new WaitForSeconds ( 0.5f ) ;
						
				// Rolls 60 to 90 add a second drop 0.3 to the right with the parity reversed, so
				// 73 adds a bit and 64 adds a gold after its first bit.
				if (( aux >= 60 ) && (aux <= 90) ) if ( aux % 2 == 0) Instantiate ( goldPrefab , new Vector3 ( posx + 0.3f , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx + 0.3f , posy , -10 ) , Quaternion . identity   );
				yield return new WaitForSeconds ( 0.5f ) ;
				
				// Rolls 91 to 99 instead add a drop 0.3 to the left with the first drop's parity,
				// so 95 yields two golds; rolls below 60 get only the first drop.
				if ( aux > 90 ) if ( aux % 2 == 1) Instantiate ( goldPrefab , new Vector3 ( posx - 0.3f , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx - 0.3f , posy , -10 ) , Quaternion . identity   );
				
				// Re-enabling clicks, animation and qt's opacity and removing the eyes ends the
				// sequence, about two seconds after the click.
				podeClicar=true;
				
				digimon . GetComponent < Animator > () . enabled = true;	
				
				Destroy ( olhos  );
						
				int alpha1 = 1   ;
				var color = qt . GetComponent < SpriteRenderer > () . color ;
				color . a = alpha1 ;
				qt . GetComponent < SpriteRenderer > () . color = color ;
			}
			
			// Same sequence for creature index 1, gated on "sono1".
			if(PlayerPrefs.GetFloat("sono1")<94 && main.digimonNum==1){
				
				if (PlayerPrefs.GetInt("Som") == 1)
				audio.Play();
				
				podeClicar=false;
				
				Comportamento.adComportamento("sono",6);
				digimon . GetComponent < Animator > () . enabled = false;
				
				olhos = (GameObject) Instantiate ( olhosPrefab , new Vector3 ( posx , posy + 0.5f , -10 ) , Quaternion . identity   );
						
				float alpha2 = 0.5f   ;
				var color2 = qt . GetComponent < SpriteRenderer > () . color ;
				color2 . a = alpha2 ;
				qt . GetComponent < SpriteRenderer > () . color = color2 ;
				
				aux = Random . Range ( 0 , 100 ) ;
				
				yield return new WaitForSeconds ( 1 ) ;
				
				if ( aux % 2 == 1 ) Instantiate ( goldPrefab , new Vector3 ( posx , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx , posy , -10 ) , Quaternion . identity   );
				yield return new WaitForSeconds ( 0.5f ) ;
						
				if (( aux >= 60 ) && (aux <= 90) ) if ( aux % 2 == 0) Instantiate ( goldPrefab , new Vector3 ( posx + 0.3f , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx + 0.3f , posy , -10 ) , Quaternion . identity   );
				yield return new WaitForSeconds ( 0.5f ) ;
				
				if ( aux > 90 ) if ( aux % 2 == 1) Instantiate ( goldPrefab , new Vector3 ( posx - 0.3f , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx - 0.3f , posy , -10 ) , Quaternion . identity   );
				
				podeClicar=true;
				
				digimon . GetComponent < Animator > () . enabled = true;	
				
				Destroy ( olhos  );
						
				int alpha3 = 1   ;
				var color3 = qt . GetComponent < SpriteRenderer > () . color ;
				color3 . a = alpha3 ;
				qt . GetComponent < SpriteRenderer > () . color = color3 ;
			}
			
			// Same sequence for creature index 2, gated on "sono2"; with any other index a click
			// does nothing.
			if(PlayerPrefs.GetFloat("sono2")<94 && main.digimonNum==2){
				
				if (PlayerPrefs.GetInt("Som") == 1)
				audio.Play();
				
				podeClicar=false;
				
				Comportamento.adComportamento("sono",6);
				digimon . GetComponent < Animator > () . enabled = false;
				
				olhos = (GameObject) Instantiate ( olhosPrefab , new Vector3 ( posx , posy + 0.5f , -10 ) , Quaternion . identity   );
						
				float alpha4 = 0.5f   ;
				var color4 = qt . GetComponent < SpriteRenderer > () . color ;
				color4 . a = alpha4 ;
				qt . GetComponent < SpriteRenderer > () . color = color4 ;
				
				aux = Random . Range ( 0 , 100 ) ;
				
				yield return new WaitForSeconds ( 1 ) ;
				
				if ( aux % 2 == 1 ) Instantiate ( goldPrefab , new Vector3 ( posx , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx , posy , -10 ) , Quaternion . identity   );
				yield return new WaitForSeconds ( 0.5f ) ;
						
				if (( aux >= 60 ) && (aux <= 90) ) if ( aux % 2 == 0) Instantiate ( goldPrefab , new Vector3 ( posx + 0.3f , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx + 0.3f , posy , -10 ) , Quaternion . identity   );
				yield return new WaitForSeconds ( 0.5f ) ;
				
				if ( aux > 90 ) if ( aux % 2 == 1) Instantiate ( goldPrefab , new Vector3 ( posx - 0.3f , posy , -10 ) , Quaternion . identity   ); else Instantiate ( bitPrefab , new Vector3 ( posx - 0.3f , posy , -10 ) , Quaternion . identity   );
				
				podeClicar=true;
				
				digimon . GetComponent < Animator > () . enabled = true;	
				
				Destroy ( olhos  );
						
				int alpha5 = 1   ;
				var color5 = qt . GetComponent < SpriteRenderer > () . color ;
				color5 . a = alpha5 ;
				qt . GetComponent < SpriteRenderer > () . color = color5 ;
			}
		}
	}
}
