/*
 * Drives the evolution icon and evolution of the active digimon, using PlayerPrefs as the save
 * store: keys carry no suffix for slot 0, and "1" or "2" appended for slots 1 and 2, chosen by
 * main.digimonNum. Start seeds a fresh save when AbrindoOvo.NovoOvo is set, then draws the saved
 * form through atualizaSprite. FixedUpdate calls verificaEvolucao every physics step to show, move
 * or hide the icon. OnMouseDown either starts the evolui coroutine in scene index 2 or begins a
 * battle mega form that lives only in sprites and mainB state. evolui fires at most one
 * transition, saves it through aplicaEvolucao, then reloads scene 2.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The sprite fields come in pairs, one pair per form. The name string saved in the slot decides
/// which pair is copied onto the digimon object's SpriteAnimation. Every name comparison in this
/// class is an exact, case-sensitive string match, so a form added here needs the same spelling in
/// atualizaSprite, verificaEvolucao and evolui.
/// </summary>
public class Digivice : MonoBehaviour { 

	/// <summary>
	/// Scratch value used by aplicaEvolucao to read the slot's TRpoints count, raise it and write
	/// it back.
	/// </summary>
	public int aux;
	/// <summary>
	/// Inside OnMouseDown, a local GameObject with the same name hides this field, so that method
	/// never touches the string.
	/// </summary>
	public string foo;

	/// <summary>
	/// Name that atualizaSprite matches against. Start fills it from the slot chosen by
	/// main.digimonNum, and any set digimonHab flag replaces that value, both in Start and at the
	/// top of atualizaSprite.
	/// </summary>
	public string digimonNome;
	/// <summary>
	/// These flags tie this component to one fixed slot's name key, whatever main.digimonNum holds.
	/// If more than one is set, the checks run hab0, then hab1, then hab2, so digimonHab2 wins over
	/// digimonHab1 and digimonHab1 over digimonHab0.
	/// </summary>
	public bool digimonHab1;
	public bool digimonHab2;
	public bool digimonHab0;


	/// <summary>
	/// Icon sprite that Start puts on this object's own SpriteRenderer. The form sprites below go
	/// instead to the SpriteAnimation on the digimon object.
	/// </summary>
	public Sprite digivice;
	public GameObject brilho;
	/// <summary>
	/// Object whose SpriteAnimation receives each form's two frames through sprite1 and sprite2.
	/// Its position also anchors every explosao spawned by this class.
	/// </summary>
	public GameObject digimon;
	/// <summary>
	/// Prefab spawned by Brilho at each evolution or battle mega redraw, and once directly by
	/// OnMouseDown at the digimon's position.
	/// </summary>
	public GameObject explosao;
	/// <summary>
	/// Each form has a frame ending in 1 and one ending in 2. Which of them goes into sprite1 and
	/// which into sprite2 is decided case by case in atualizaSprite and evolui, so copy the pairing
	/// of an existing case for the same name rather than assuming a pattern.
	/// </summary>
	public Sprite Botamon1;
	public Sprite Botamon2;
	public Sprite Koromon1;
	public Sprite Koromon2;
	public Sprite Agumon1;
	public Sprite Agumon2;
	public Sprite Blackagumon1;
	public Sprite Blackagumon2;
	public Sprite Candlemon1;
	public Sprite Candlemon2;
	public Sprite Greymon1;
	public Sprite Greymon2;
	public Sprite Blacktyranomon1;
	public Sprite Blacktyranomon2;
	public Sprite Gabumonbebe1;
	public Sprite Gabumonbebe2;
	public Sprite Tsunomon1;
	public Sprite Tsunomon2;
	public Sprite Gabumon1;
	public Sprite Gabumon2;
	public Sprite Garurumon1;
	public Sprite Garurumon2;
	public Sprite Elekmon1;
	public Sprite Elekmon2;
	public Sprite Leomon1;
	public Sprite Leomon2;
	public Sprite Bebeazul1;
	public Sprite Bebeazul2;
	public Sprite Motimon1;
	public Sprite Motimon2;
	public Sprite Tentomon1;
	public Sprite Tentomon2;
	public Sprite Kabuterimon1;
	public Sprite Kabuterimon2;
	public Sprite Atlorkabuterimon1;
	public Sprite Atlorkabuterimon2;
	public Sprite Metalgreymon1;
	public Sprite Metalgreymon2;
	public Sprite Weregarurumon1;
	public Sprite Weregarurumon2;
	public Sprite Metaltyranomon1;
	public Sprite Metaltyranomon2;
	public Sprite Yuramon1;
	public Sprite Yuramon2;
	public Sprite Tanemon1;
	public Sprite Tanemon2;
	public Sprite Palmon1;
	public Sprite Palmon2;
	public Sprite Togemon1;
	public Sprite Togemon2;
	public Sprite Lilimon1;
	public Sprite Lilimon2;
	public Sprite Patomon1;
	public Sprite Patomon2;
	public Sprite Tokomon1;
	public Sprite Tokomon2;
	public Sprite Patamon1;
	public Sprite Patamon2;
	public Sprite Angemon1;
	public Sprite Angemon2;
	public Sprite Holyangemon1;
	public Sprite Holyangemon2;
	public Sprite Yokomon1;
	public Sprite Yokomon2;
	public Sprite Biomon1;
	public Sprite Biomon2;
	public Sprite Birdramon1;
	public Sprite Birdramon2;
	public Sprite Garudamon1;
	public Sprite Garudamon2;
	public Sprite Numemon1;
	public Sprite Numemon2;
	public Sprite Etemon1;
	public Sprite Etemon2;
	public Sprite Centauromon1;
	public Sprite Centauromon2;
	public Sprite Terriermon1;
	public Sprite Terriermon2;
	public Sprite Gargomon1;
	public Sprite Gargomon2;
	public Sprite Rapidmon1;
	public Sprite Rapidmon2;
	public Sprite Knightmon1;
	public Sprite Knightmon2;
	public Sprite Amarelomon1;
	public Sprite Amarelomon2;
	public Sprite Sunmon1;
	public Sprite Sunmon2;
	public Sprite Coronamon1;
	public Sprite Coronamon2;
	public Sprite Firamon1;
	public Sprite Firamon2;
	public Sprite Flaremon1;
	public Sprite Flaremon2;
	public Sprite Brancomon1;
	public Sprite Brancomon2;
	public Sprite Nyaromon1;
	public Sprite Nyaromon2;
	public Sprite Salamon1;
	public Sprite Salamon2;
	public Sprite Tailmon1;
	public Sprite Tailmon2;
	public Sprite Angewomon1;
	public Sprite Angewomon2;
	public Sprite Gomamonbebe1;
	public Sprite Gomamonbebe2;
	public Sprite Bukamon1;
	public Sprite Bukamon2;
	public Sprite Gomamon1;
	public Sprite Gomamon2;
	public Sprite Ikakumon1;
	public Sprite Ikakumon2;
	public Sprite Zudomon1;
	public Sprite Zudomon2;
	public Sprite Blackmon1;
	public Sprite Blackmon2;
	public Sprite Pagumon1;
	public Sprite Pagumon2;
	public Sprite Demidevimon1;
	public Sprite Demidevimon2;
	public Sprite Devimon1;
	public Sprite Devimon2;
	public Sprite Reapermon1;
	public Sprite Reapermon2;
	public Sprite Gaomon1;
	public Sprite Gaomon2;
	public Sprite Gaogamon1;
	public Sprite Gaogamon2;
	public Sprite Megagaogamon1;
	public Sprite Megagaogamon2;
	public Sprite Wargreymon1;
	public Sprite Wargreymon2;
	public Sprite Metalgarurumon1;
	public Sprite Metalgarurumon2;
	public Sprite Rosemon1;
	public Sprite Rosemon2;
	public Sprite Phoenixmon1;
	public Sprite Phoenixmon2;
	public Sprite Herculeskabuterimon1;
	public Sprite Herculeskabuterimon2;
	public Sprite Megagargomon1;
	public Sprite Megagargomon2;
	public Sprite Apolomon1;
	public Sprite Apolomon2;
	public Sprite Vikemon1;
	public Sprite Vikemon2;
	public Sprite Miragegaogamon1;
	public Sprite Miragegaogamon2;

public int sorteio;
/// <summary>
/// Raised while evolui runs. FixedUpdate's first branch shows the icon in scene 2 only while this
/// is false, so a running evolution hides it.
/// </summary>
public bool flag;
/// <summary>
/// Y position captured in Start. FixedUpdate puts the icon back at this height to show it in scene
/// 2, and sets it 40 higher to hide it.
/// </summary>
public float posy;
/// <summary>
/// nomeA and bmGauge are filled only by verificaEvolucao from the active slot. evolui keeps its own
/// copies in nomeB and bmGaugeB, so the check and the transition do not overwrite each other's
/// values.
/// </summary>
public int bmGauge;
public string nomeA;
/// <summary>
/// nomeB starts as the loaded name in evolui. Inside the matching branch it is overwritten with the
/// new form's name, and aplicaEvolucao then saves that new name.
/// </summary>
public int bmGaugeB;
public string nomeB;

   /// <summary>
   /// Runs once at start. It remembers the icon height, hides the icon, seeds a new save if an egg
   /// was just hatched, settles which name to draw, and draws it. The name must be settled before
   /// atualizaSprite runs, because that method only reads digimonNome and the flags.
   /// </summary>
   public void Start(){
    
       // Captured before any movement so FixedUpdate can later return the icon to this height.
       posy = gameObject.transform.position.y;

       ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;

	   ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = digivice;
       

       // Outside scene index 2 the icon is shifted 20 units right once. In battle scenes
       // FixedUpdate later sets x to 5.78 when it shows the mega icon, and OnMouseDown shifts it
       // another 20 after use.
       if(Application.loadedLevel != 2){
       Vector3 pos = gameObject.transform.position;
       pos.x += 20;
       gameObject.transform.position = pos;
       }


     // AbrindoOvo.NovoOvo marks a freshly hatched egg. The block writes only unsuffixed keys, that
     // is slot 0, and later sets main.digimonNum to 0 so the rest of Start reads the same slot.
     // The QualOvo checks are independent ifs, so an unrecognised colour leaves name, stage,
     // attribute and skill unwritten, while the stat reset below still runs.
     if(AbrindoOvo.NovoOvo == true){
       // This egg writes the 2 frame into sprite2. atualizaSprite's Botamon case uses the same
       // pairing, so the redraw at the end of Start keeps the same frames.
       if(PlayerPrefs.GetString("QualOvo") == "amarelo"){ // Yellow Egg
	   PlayerPrefs.SetString("nome", "Botamon");  
         ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Botamon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Botamon1;
         PlayerPrefs.SetString("estagio", "bebe");  
         PlayerPrefs.SetString("atributo", "fogo");  
         PlayerPrefs.SetString("specialSkill", "bolhas");  
        }

        // The red and blue eggs both load the Gabumonbebe frames here, but they save different
        // names. The atualizaSprite call at the end of Start redraws from the saved name, so a
        // blue egg ends up showing the Bebeazul frames.
        if(PlayerPrefs.GetString("QualOvo") == "vermelho"){ // Red Egg
         ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gabumonbebe1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gabumonbebe2;
	   PlayerPrefs.SetString("nome", "Gabumonbebe");  
         PlayerPrefs.SetString("estagio", "bebe");  
         PlayerPrefs.SetString("atributo", "gelo");  
         PlayerPrefs.SetString("specialSkill", "bolhas");  
        }

        // Same stage and skill as the other eggs. The saved attribute is the only stored field
        // apart from the name that differs between the blue and red eggs.
        if(PlayerPrefs.GetString("QualOvo") == "azul"){ // Blue Egg
             ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gabumonbebe1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gabumonbebe2;
	   PlayerPrefs.SetString("nome", "Bebeazul");  
         PlayerPrefs.SetString("estagio", "bebe");  
         PlayerPrefs.SetString("atributo", "eletrico");  
         PlayerPrefs.SetString("specialSkill", "bolhas");  
        }

        // Yuramon is the one starting name that verificaEvolucao leaves out of the general bebe
        // rule. A separate level 3 rule covers it, and in evolui its mood chooses between two
        // targets.
        if(PlayerPrefs.GetString("QualOvo") == "verde"){ // Green Egg
         ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Yuramon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Yuramon2;
	   PlayerPrefs.SetString("nome", "Yuramon");  
         PlayerPrefs.SetString("estagio", "bebe");  
         PlayerPrefs.SetString("atributo", "terra");  
         PlayerPrefs.SetString("specialSkill", "bolhas");  
        }

        // Patomon reaches Tokomon in evolui through the level 3 bebe branch, with no mood test.
        if(PlayerPrefs.GetString("QualOvo") == "roxo"){ // Purple Egg
         ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Patomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Patomon2;
	   PlayerPrefs.SetString("nome", "Patomon");  
         PlayerPrefs.SetString("estagio", "bebe");  
         PlayerPrefs.SetString("atributo", "fogo");  
         PlayerPrefs.SetString("specialSkill", "bolhas");  
        }

       // Cleared before the stat reset, so this hatch setup runs once. Later calls to Start skip
       // it until AbrindoOvo sets the flag again.
       AbrindoOvo.NovoOvo = false; 

	   // Fresh slot 0 values: fome 10, alegria 70, coco 10, vida 100 and sono 0 as floats. power,
	   // speed, stamina and acc start at 1, hp at 10 and level at 1, while TRpoints,
	   // possuiMedalhas, dna and bmGauge start at 0. With level 1 every rule in verificaEvolucao
	   // fails until level 3 is reached.
	   PlayerPrefs.SetFloat("fome",10);  
	   PlayerPrefs.SetFloat("alegria",70);  
	   PlayerPrefs.SetFloat("coco",10);  
	   PlayerPrefs.SetFloat("vida",100);  
         PlayerPrefs.SetFloat("sono",0);  
         PlayerPrefs.SetInt("power",(int)1);  
         PlayerPrefs.SetInt("speed",(int)1);  
         PlayerPrefs.SetInt("stamina",(int)1);  
	   PlayerPrefs.SetInt("acc",(int)1);  
         PlayerPrefs.SetInt("hp",(int)10);  
         PlayerPrefs.SetInt("level",(int)1);  
         PlayerPrefs.SetInt("TRpoints",(int)0);  
         PlayerPrefs.SetInt("possuiMedalhas",(int)0);  	       
	   // The two shot settings are reset to their starting strings.
	   PlayerPrefs.SetString("tiro1","normal");  
         PlayerPrefs.SetString("tiro2","e.triplo");   
         PlayerPrefs.SetInt("dna",(int)0);         
	   PlayerPrefs.SetInt("bmGauge",(int)0);    

       // main.Load() runs with main.digimonNum already 0. The name lookup just after this block
       // then reads the unsuffixed key that was just written.
       main.digimonNum = (int)0;  
       main.Load();

       // The three job counters and the jogoSalvo1 marker are all set to 1 after the load call.
       PlayerPrefs.SetInt("minerJob",(int)1);  
       PlayerPrefs.SetInt("explorerJob",(int)1);  
       PlayerPrefs.SetInt("hackerJob",(int)1);  

       PlayerPrefs.SetInt("jogoSalvo1",(int)1);  

       }

       // Picks the name key by slot: nome for 0, nome1 for 1, nome2 for 2. Any other slot value
       // leaves digimonNome as it was.
       if(main.digimonNum == 0){
       digimonNome = PlayerPrefs.GetString("nome");
       }

       if(main.digimonNum == 1){
       digimonNome = PlayerPrefs.GetString("nome1");
       }

       if(main.digimonNum == 2){
       digimonNome = PlayerPrefs.GetString("nome2");
       }

       // The digimonHab flags are tested after the slot lookup, so a set flag replaces the
       // slot-based name. Of several set flags, the last one tested, digimonHab2, decides.
       if(digimonHab0 == true){
        digimonNome = PlayerPrefs.GetString("nome");
       }

       if(digimonHab1 == true){
        digimonNome = PlayerPrefs.GetString("nome1");
       }

       if(digimonHab2 == true){
        digimonNome = PlayerPrefs.GetString("nome2");
       }
          
       
       // Draws once now and again 0.1 s later through Invoke. mainB.MegaEvolucao is cleared only
       // after these lines, so the immediate call may still see it set and draw a next form. The
       // delayed call runs after the clear and shows the saved form.
       atualizaSprite();

       Invoke("atualizaSprite",0.1f);
       
       // Both are cleared last. flag lets FixedUpdate show the icon in scene 2, and clearing
       // MegaEvolucao re-enables the mega icon and the click handler's mega path.
       flag = false;
       mainB.MegaEvolucao = false;
	   
     
    }


   /// <summary>
   /// Runs every physics step and places the icon. It is shown in place in scene 2 when an
   /// evolution is ready, shown at a fixed battle spot when the mega gauge is full, and hidden
   /// otherwise. verificaEvolucao is called first on every step, and as a side effect it reloads
   /// main.estagio, main.level and Comportamento.alegria from the save.
   /// </summary>
   public void FixedUpdate(){

       // With no enemies left and no tag battle, the mega gauge is zeroed on every step, so a
       // gauge filled during a fight does not stay full once its enemies are gone.
       if(mainB.temInimigos <= 0 && mainB.tagBattle == false){
 	 	  mainB.evoGauge = 0;     
       }

       // verificaEvolucao is the first operand, so it runs every step in every scene before scene
       // 2 and flag are tested. While evolui runs, flag is true. Control then falls through to the
       // mega branch, which excludes scene 2, and on to the hide branch.
       if( verificaEvolucao() == true && Application.loadedLevel == 2 && flag == false){  

       ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
       // Shows the icon at the height saved in Start, undoing the 40 unit offset of the hide
       // branch.
       Vector3 pos = gameObject.transform.position;
       pos.y = posy;
       gameObject.transform.position = pos;
       
       }else if(main.estagio != "bm" && mainB.evoGauge >= 99 && mainB.MegaEvolucao == false && main.estagio != "mega" && Application.loadedLevel != 60 && Application.loadedLevel != 38 && Application.loadedLevel != 37 && Application.loadedLevel != 2 && Application.loadedLevel != 44){
      
        // Mega icon case. It is reached only when the stage is neither bm nor mega, evoGauge is at
        // least 99, the mega form is not active, and the scene index is none of 60, 38, 37, 2 or
        // 44. verificaEvolucao has just reloaded main.estagio, so the stage test uses the saved
        // stage. The icon goes to the fixed point 5.78, 3.64.
        Vector3 pos = gameObject.transform.position;
        pos.x = 5.78f;
        gameObject.transform.position = pos;
        pos = gameObject.transform.position;
        pos.y = 3.64f;
        gameObject.transform.position = pos;
	   ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;    

       } else {
      
	   ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
       // Hide case: the renderer is turned off and y is set 40 above posy. Both showing branches
       // set y again, so the icon moves back as soon as it is shown.
       Vector3 pos = gameObject.transform.position;
       pos.y = posy + 40;
       gameObject.transform.position = pos;

       }



   
    }

   /// <summary>
   /// Click handler with two roles. In scene 2 it starts the evolui coroutine. Elsewhere it begins
   /// the battle mega form when the gauge, the MegaEvolucao state and the stage allow it. This path
   /// does not test the scene indexes that FixedUpdate's mega branch excludes.
   /// </summary>
   public void OnMouseDown(){
     
     // In scene 2 the icon is only shown while verificaEvolucao is true and flag is false. evolui
     // still reloads the save itself and applies its own stage tests before changing anything.
     if(Application.loadedLevel == 2){
     StartCoroutine(evolui());
     }else if(mainB.evoGauge >= 99 && mainB.MegaEvolucao == false && main.estagio != "mega" && main.estagio != "bm"){
       // The icon is pushed 20 units right. MegaEvolucao is then set before atualizaSprite runs,
       // so that method picks the next-form frames. Setting it also makes FixedUpdate's mega
       // branch false from the next step, which hides the icon.
       Vector3 pos = gameObject.transform.position;
       pos.x += 20;
       gameObject.transform.position = pos;
       mainB.MegaEvolucao = true;      

       // The sound plays only when the Som key holds exactly 1. PlayerPrefs returns 0 for a
       // missing key, so an unset Som stays silent.
       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }       
         
       // Entering the mega form refills HP and SP to their maxima and spends the whole gauge. The
       // icon cannot reappear until evoGauge reaches 99 again and MegaEvolucao is cleared, which
       // Start does.
       mainB.HP = mainB.HPmax;
       mainB.SP = mainB.SPmax;
       mainB.evoGauge = 0;       
       // This explosion uses the digimon's own position. Brilho instead forces z to -10. For forms
       // with a next form, atualizaSprite below calls Brilho as well, so two effects spawn.
       Instantiate(explosao, digimon.gameObject.transform.position, Quaternion.identity);

       // A GameObject named Esquiva carrying an Esquiva component must exist in the scene.
       // resetaCansaco is called on it before the sprites are redrawn.
       GameObject foo = null;
       foo = GameObject.Find("Esquiva");
       ((Esquiva)foo.gameObject.GetComponent(typeof(Esquiva))).resetaCansaco();

		 // Redraws with MegaEvolucao now true. Names whose case has no mega branch keep their own
		 // frames. Nothing here writes to PlayerPrefs, so the saved form is unchanged.
		 atualizaSprite();

     }

    
    }


   /// <summary>
   /// Reads the name again through the digimonHab flags, then runs independent name checks. The one
   /// matching case writes both frames to the digimon's SpriteAnimation. When MegaEvolucao is true
   /// and the form has a next form, it also calls Brilho and replaces the frames with the next
   /// form's, without touching the save. If no case matches, the frames stay as they were.
   /// </summary>
   public void atualizaSprite(){

       // Repeats Start's flag override, so the delayed Invoke and the OnMouseDown call use the
       // bound slot. With no flag set, digimonNome keeps the value Start resolved.
       if(digimonHab0 == true){
         digimonNome = PlayerPrefs.GetString("nome");
       }

       if(digimonHab1 == true){
         digimonNome = PlayerPrefs.GetString("nome1");
       }

       if(digimonHab2 == true){
         digimonNome = PlayerPrefs.GetString("nome2");
       }

      
	 // Cases without a MegaEvolucao branch always show their own frames. Every one of these names
	 // is given stage mega or bm by evolui, the stages for which FixedUpdate and OnMouseDown
	 // refuse the battle mega form.
	 if(digimonNome == "Rosemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Rosemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Rosemon2;
      }

	 // Vikemon is reached from Zudomon in evolui, with stage bm.
	 if(digimonNome == "Vikemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Vikemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Vikemon2;
      }  

	 // Miragegaogamon is reached from Megagaogamon, with stage bm.
	 if(digimonNome == "Miragegaogamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Miragegaogamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Miragegaogamon2;
      }   

	 // Apolomon is reached from Flaremon, with stage bm.
	 if(digimonNome == "Apolomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Apolomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Apolomon2;
      }    

	 // Angewomon also appears as Tailmon's mega form further down. This case draws it when it is
	 // the saved name.
	 if(digimonNome == "Angewomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Angewomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Angewomon2;
      } 

	 // Phoenixmon is reached from Garudamon, with stage bm.
	 if(digimonNome == "Phoenixmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Phoenixmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Phoenixmon2;
      } 

	 // Wargreymon is reached from Metalgreymon, with stage bm.
	 if(digimonNome == "Wargreymon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Wargreymon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Wargreymon2;
      }  

	 // Metalgarurumon is reached from Weregarurumon, with stage bm.
	 if(digimonNome == "Metalgarurumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metalgarurumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metalgarurumon2;
      } 

	 // Megagaogamon is a saved mega form drawn here, and also Gaogamon's temporary form in the
	 // Gaogamon case below.
	 if(digimonNome == "Megagaogamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Megagaogamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Megagaogamon2;
      } 

	 // Tailmon's battle form is Angewomon, the same form evolui saves from Tailmon at level 60
	 // with mood otimo. Here it is temporary and is not written to the save.
	 if(digimonNome == "Tailmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tailmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tailmon2;
       
       // In every mega branch, Brilho runs before the frames change. It only spawns the effect, so
       // its position relative to the frame writes does not affect which frames end up set.
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Angewomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Angewomon2;
       }

      }

	 // Salamon's battle form is Tailmon, one step up the same line that evolui follows.
	 if(digimonNome == "Salamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Salamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Salamon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tailmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tailmon2;
       }
      } 

	 // Nyaromon's battle form is Salamon. Brancomon below shows Nyaromon, so each case reaches
	 // only one step up.
	 if(digimonNome == "Nyaromon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Nyaromon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Nyaromon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Salamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Salamon2;
       }
      } 

	 // Brancomon's battle form is Nyaromon, matching evolui's level 3 bebe branch.
	 if(digimonNome == "Brancomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Brancomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Brancomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Nyaromon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Nyaromon2;
       }
      }

	 // No mega branch. Firamon's case below shows these Flaremon frames while its battle form is
	 // active.
	 if(digimonNome == "Flaremon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Flaremon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Flaremon2;
      } 

	 // Firamon's battle form is Flaremon.
	 if(digimonNome == "Firamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Firamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Firamon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Flaremon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Flaremon2;
       }
      } 

	 // Coronamon's battle form is Firamon.
	 if(digimonNome == "Coronamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Coronamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Coronamon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Firamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Firamon2;
       }
      } 

	 // Sunmon's battle form is Coronamon.
	 if(digimonNome == "Sunmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Sunmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Sunmon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Coronamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Coronamon2;
       }
      } 

	 // Amarelomon's battle form is Sunmon, matching evolui's bebe branch for this name.
	 if(digimonNome == "Amarelomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Amarelomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Amarelomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Sunmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Sunmon2;
       }
      } 

	 // Terriermon's battle form is Gargomon, whatever the mood.
	 if(digimonNome == "Terriermon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Terriermon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Terriermon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gargomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gargomon2;
       }
      } 

	 // Gaogamon's battle form is Megagaogamon.
	 if(digimonNome == "Gaogamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gaogamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gaogamon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Megagaogamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Megagaogamon2;
       }
      } 

	 // Gaomon's battle form is Gaogamon.
	 if(digimonNome == "Gaomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gaomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gaomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gaogamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gaogamon2;
       }
      } 

	 // Gargomon's battle form is Rapidmon.
	 if(digimonNome == "Gargomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gargomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gargomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Rapidmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Rapidmon2;
       }
      } 

	 // Rapidmon has no mega branch here. In evolui it reaches Megagargomon only through the BM
	 // gate.
	 if(digimonNome == "Rapidmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Rapidmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Rapidmon2;
      } 

	 // Elekmon's battle form is Centauromon, which has its own battle form, Knightmon, below.
	 if(digimonNome == "Elekmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Elekmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Elekmon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Centauromon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Centauromon2;
       }
      } 

	 // Centauromon's battle form is Knightmon, the same target evolui saves at level 60 with mood
	 // otimo.
	 if(digimonNome == "Centauromon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Centauromon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Centauromon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Knightmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Knightmon2;
       }
      } 

	 // Zudomon has no mega branch here. Its further form, Vikemon, comes only from evolui.
	 if(digimonNome == "Zudomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Zudomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Zudomon2;
      } 

	 // Knightmon has no mega branch.
	 if(digimonNome == "Knightmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Knightmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Knightmon2;
      } 

	 // Numemon's battle form is Etemon. Numemon itself is reached in evolui from any rokie with
	 // mood pessimo and alegria below 15.
	 if(digimonNome == "Numemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Numemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Numemon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Etemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Etemon2;
       }
      } 

	 // Etemon has no mega branch.
	 if(digimonNome == "Etemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Etemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Etemon2;
      } 

	 // Yokomon's battle form is Biomon.
	 if(digimonNome == "Yokomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Yokomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Yokomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Biomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Biomon2;
       }
      } 

	 // Biomon's battle form is Birdramon.
	 if(digimonNome == "Biomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Biomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Biomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Birdramon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Birdramon2;
       }
      } 

	 // Birdramon's battle form is Garudamon.
	 if(digimonNome == "Birdramon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Birdramon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Birdramon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Garudamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Garudamon2;
       }
      } 

	 // Garudamon has no mega branch here. Phoenixmon comes only from evolui.
	 if(digimonNome == "Garudamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Garudamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Garudamon2;
      } 

	 // Patomon's battle form is Tokomon.
	 if(digimonNome == "Patomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Patomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Patomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tokomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tokomon2;
       }
      } 

	// Tokomon's battle form is always Patamon, although evolui turns Tokomon into Terriermon when
	// the mood is otimo.
	if(digimonNome == "Tokomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tokomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tokomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Patamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Patamon2;
       }
      } 

	 // Patamon's battle form is Angemon.
	 if(digimonNome == "Patamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Patamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Patamon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Angemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Angemon2;
       }
      } 

	 // Angemon's battle form is Holyangemon.
	 if(digimonNome == "Angemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Angemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Angemon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Holyangemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Holyangemon2;
       }
      } 

	 // Holyangemon has no mega branch.
	 if(digimonNome == "Holyangemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Holyangemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Holyangemon2;
      } 

	 // Bebeazul's battle form is Motimon.
	 if(digimonNome == "Bebeazul"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Bebeazul1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Bebeazul2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Motimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Motimon2;
       }
      } 

	 // Motimon's battle form is Tentomon.
	 if(digimonNome == "Motimon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Motimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Motimon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tentomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tentomon2;
       }
      } 

	 // Tentomon's battle form is Kabuterimon.
	 if(digimonNome == "Tentomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tentomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tentomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Kabuterimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Kabuterimon2;
       }
      } 

	 // Kabuterimon's battle form is Atlorkabuterimon.
	 if(digimonNome == "Kabuterimon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Kabuterimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Kabuterimon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Atlorkabuterimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Atlorkabuterimon2;
       }
      } 

	 // For the form's own frames, sprite2 takes the 2 frame here, the reverse of most cases.
	 // Koromon, Agumon, Blackagumon, Gabumon, Garurumon, Greymon, Blacktyranomon and Gabumonbebe
	 // use the same reversed pairing for their own frames.
	 if(digimonNome == "Botamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Botamon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Botamon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Koromon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Koromon2;
       }
      } 

	 // Gomamonbebe's battle form is Bukamon.
	 if(digimonNome == "Gomamonbebe"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gomamonbebe1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gomamonbebe2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Bukamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Bukamon2;
       }
      } 

	 // Ikakumon's battle form is Zudomon.
	 if(digimonNome == "Ikakumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Ikakumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Ikakumon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Zudomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Zudomon2;
       }
      } 

	 // Gomamon's battle form is Ikakumon.
	 if(digimonNome == "Gomamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gomamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gomamon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Ikakumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Ikakumon2;
       }
      } 

	 // Bukamon's battle form is Gomamon.
	 if(digimonNome == "Bukamon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Bukamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Bukamon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gomamon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gomamon2;
       }
      } 

	 // Gabumonbebe's battle form is Tsunomon.
	 if(digimonNome == "Gabumonbebe"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gabumonbebe2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gabumonbebe1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tsunomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tsunomon2;
       }
      } 

	 // Koromon's battle form is always Agumon, although evolui turns Koromon into Blackagumon when
	 // the mood is not otimo.
	 if(digimonNome == "Koromon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Koromon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Koromon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Agumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Agumon2;
       }
      } 

	 // Tsunomon's battle form is always Gabumon, although evolui turns it into Elekmon when the
	 // mood is not otimo.
	 if(digimonNome == "Tsunomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tsunomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tsunomon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gabumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gabumon2;
       }
      } 

	 // Agumon's battle frames keep the reversed pairing, with Greymon2 in sprite2, the same as the
	 // Greymon case below.
	 if(digimonNome == "Agumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Agumon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Agumon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Greymon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Greymon1;
       }
      } 

	 // Blackagumon's battle form is Blacktyranomon, in reversed pairing.
	 if(digimonNome == "Blackagumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Blackagumon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Blackagumon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Blacktyranomon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Blacktyranomon1;
       }
      } 

	 // Gabumon's battle form is Garurumon, in reversed pairing.
	 if(digimonNome == "Gabumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gabumon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gabumon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Garurumon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Garurumon1;
       }
      } 

	 // Greymon's battle form is Metalgreymon, written with Metalgreymon1 in sprite2.
	 if(digimonNome == "Greymon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Greymon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Greymon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metalgreymon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metalgreymon2;
       }
      } 

	 // Garurumon's battle form is Weregarurumon.
	 if(digimonNome == "Garurumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Garurumon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Garurumon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Weregarurumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Weregarurumon2;
       }
      } 

	 // Blacktyranomon's battle form is Metaltyranomon.
	 if(digimonNome == "Blacktyranomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Blacktyranomon2;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Blacktyranomon1;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metaltyranomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metaltyranomon2;
       }
      } 

	 // From here to Reapermon, the cases are forms with no mega branch, drawn the same in and out
	 // of battle.
	 if(digimonNome == "Metalgreymon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metalgreymon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metalgreymon2;
      } 

	 if(digimonNome == "Herculeskabuterimon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Herculeskabuterimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Herculeskabuterimon2;
      } 

	 if(digimonNome == "Megagargomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Megagargomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Megagargomon2;
      } 

	 if(digimonNome == "Weregarurumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Weregarurumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Weregarurumon2;
      } 

	 if(digimonNome == "Metaltyranomon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metaltyranomon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metaltyranomon2;
      } 

	 if(digimonNome == "Atlorkabuterimon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Atlorkabuterimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Atlorkabuterimon2;
      } 

	 if(digimonNome == "Reapermon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Reapermon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Reapermon2;
      } 

	 // Devimon's battle form is Reapermon.
	 if(digimonNome == "Devimon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Devimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Devimon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Reapermon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Reapermon2;
       }
      } 

	 // Demidevimon's battle form is Devimon.
	 if(digimonNome == "Demidevimon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Demidevimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Demidevimon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Devimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Devimon2;
       }
      } 

	 // Pagumon's battle form is always Demidevimon, although evolui turns it into Gaomon when the
	 // mood is otimo.
	 if(digimonNome == "Pagumon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Pagumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Pagumon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Demidevimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Demidevimon2;
       }
      } 

	 // Blackmon's battle form is Pagumon.
	 if(digimonNome == "Blackmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Blackmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Blackmon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Pagumon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Pagumon2;
       }
      } 

	 // Yuramon's battle form is always Tanemon, although evolui turns it into Yokomon when the
	 // mood is not otimo.
	 if(digimonNome == "Yuramon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Yuramon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Yuramon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tanemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tanemon2;
       }
      } 

	 // Tanemon's battle form is Palmon.
	 if(digimonNome == "Tanemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tanemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tanemon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Palmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Palmon2;
       }
      } 

	 // Palmon's battle form is Togemon.
	 if(digimonNome == "Palmon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Palmon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Palmon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Togemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Togemon2;
       }
      } 

	// Togemon's battle form is Lilimon.
	if(digimonNome == "Togemon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Togemon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Togemon2;
       if(mainB.MegaEvolucao == true){
		 Brilho();
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Lilimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Lilimon2;
       }
      } 

	 // Lilimon has no mega branch here. Rosemon comes only from evolui.
	 if(digimonNome == "Lilimon"){
       ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Lilimon1;
	   ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Lilimon2;
      } 



      }

       /// <summary>
       /// Reports whether the active form may evolve now, without changing it. It first reloads
       /// stage, level, alegria, name and bmGauge for the slot in main.digimonNum into main,
       /// Comportamento and this object's fields. Then it walks an else-if chain where the first
       /// matching rule returns true. FixedUpdate calls it every physics step, so these shared
       /// values are refreshed continuously. Its rules should stay in step with evolui, which
       /// repeats the name, level and mood tests and also checks the stage.
       /// </summary>
       public bool verificaEvolucao(){

         // Same slot keys as Start. With a slot value outside 0 to 2, nothing is reloaded and the
         // rules below test the previous values.
         if(main.digimonNum == 0){
         main.estagio = PlayerPrefs.GetString("estagio");
         main.level = (int)PlayerPrefs.GetInt("level");
         Comportamento.alegria = (float)PlayerPrefs.GetFloat("alegria");
         nomeA = (string)PlayerPrefs.GetString("nome");   
         bmGauge = PlayerPrefs.GetInt("bmGauge");        
         }

         if(main.digimonNum == 1){
         main.estagio = PlayerPrefs.GetString("estagio1");
         main.level = (int)PlayerPrefs.GetInt("level1");
         Comportamento.alegria = (float)PlayerPrefs.GetFloat("alegria1");
         nomeA = (string)PlayerPrefs.GetString("nome1");   
         bmGauge = PlayerPrefs.GetInt("bmGauge1");        
         }

         if(main.digimonNum == 2){
         main.estagio = PlayerPrefs.GetString("estagio2");
         main.level = (int)PlayerPrefs.GetInt("level2");
         Comportamento.alegria = (float)PlayerPrefs.GetFloat("alegria2");
         nomeA = (string)PlayerPrefs.GetString("nome2");   
         bmGauge = PlayerPrefs.GetInt("bmGauge2");        
         }

      // General baby rule: any bebe stage at level 3 or more qualifies, except Yuramon, which has
      // its own rule further down. This covers Botamon, Gabumonbebe, Bebeazul, Patomon,
      // Gomamonbebe, Amarelomon, Brancomon and Blackmon without naming them. Example: Botamon at
      // level 3 returns true here. At level 2 no later rule matches and the result is false.
      if(main.estagio == "bebe" && main.level >= 3 && nomeA != "Yuramon"){
          return true;
          } else if(nomeA == "Atlorkabuterimon" && main.level >= 60 && bmGauge >= 100 ){
          return true;
          } else if(nomeA == "Zudomon" && main.level >= 60 && bmGauge >= 100 ){
          return true;
          } else if(nomeA == "Megagaogamon" && main.level >= 60 && bmGauge >= 100){
          return true;
          } else if(nomeA == "Flaremon" && main.level >= 60 && bmGauge >= 100){
          return true;
          } else if(nomeA == "Rapidmon" && main.level >= 60 && bmGauge >= 100){
          return true;
          } else if(nomeA == "Metalgreymon" && main.level >= 60 && bmGauge >= 100){
          return true;
          } else if(nomeA == "Garudamon" && main.level >= 60 && bmGauge >= 100){
          return true;
          } else if(nomeA == "Lilimon" && main.level >= 60 && bmGauge >= 100){
          return true;
          } else if(nomeA == "Weregarurumon" && main.level >= 60 && bmGauge >= 100){
          return true;
          } else if(nomeA == "Ikakumon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Gaogamon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Gaomon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Gomamon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Bukamon" && main.level >= 10 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Nyaromon" && main.level >= 10 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Salamon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Tailmon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Firamon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Coronamon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Sunmon" && main.level >= 10 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Terriermon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Gargomon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Elekmon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Centauromon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(main.estagio == "rokie" && Comportamento.mood == "pessimo" && Comportamento.alegria < 15 && main.level >= 30 ){
          return true;
          } else if(nomeA == "Numemon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Yokomon" && main.level >= 10 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Biomon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Birdramon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Tsunomon" && main.level >= 10){
          return true;
          } else if(nomeA == "Koromon" && main.level >= 10){
          return true;
          } else if(nomeA == "Blackagumon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Agumon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Gabumon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Motimon" && main.level >= 10 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Tentomon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Garurumon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Greymon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Kabuterimon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Tanemon" && main.level >= 10 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Palmon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Togemon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Blacktyranomon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Tokomon" && main.level >= 10){
          return true;
          } else if(nomeA == "Devimon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Demidevimon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Pagumon" && main.level >= 10){
          return true;
          } else if(nomeA == "Yuramon" && main.level >= 3){
          return true;
          } else if(nomeA == "Patamon" && main.level >= 30 && Comportamento.mood == "otimo"){
          return true;
          } else if(nomeA == "Angemon" && main.level >= 60 && Comportamento.mood == "otimo"){
          return true;
          } else {
          return false;
          }

         
       }

   /// <summary>
   /// Coroutine started by OnMouseDown in scene 2. It reloads the slot's data, then runs a long
   /// list of independent ifs. Each if is one transition: it plays the sound, calls Brilho, sets
   /// the new frames, stage, skill and sometimes the attribute, stores a key named after the new
   /// form with value 1, and saves through aplicaEvolucao. After the list it waits 2.5 s and
   /// reloads scene index 2, whether or not a transition fired.
   /// </summary>
   public IEnumerator evolui(){
     // Raised first so FixedUpdate hides the icon during the transition. It is lowered again
     // before the wait.
     flag = true;

   // Loads into nomeB and bmGaugeB, not nomeA and bmGauge, and also loads main.atributo, which
   // aplicaEvolucao writes back. Branches that do not set the attribute therefore save it
   // unchanged.
   if(main.digimonNum == 0){
   main.estagio = PlayerPrefs.GetString("estagio");
   main.level = (int)PlayerPrefs.GetInt("level");
   Comportamento.alegria = (float)PlayerPrefs.GetFloat("alegria");
   nomeB = (string)PlayerPrefs.GetString("nome");
   main.atributo = (string)PlayerPrefs.GetString("atributo");   
   bmGaugeB = PlayerPrefs.GetInt("bmGauge");   
   }

    if(main.digimonNum == 1){
   main.estagio = PlayerPrefs.GetString("estagio1");
   main.level = (int)PlayerPrefs.GetInt("level1");
   Comportamento.alegria = (float)PlayerPrefs.GetFloat("alegria1");
   nomeB = (string)PlayerPrefs.GetString("nome1");
   main.atributo = (string)PlayerPrefs.GetString("atributo1");   
   bmGaugeB = PlayerPrefs.GetInt("bmGauge1");    
   }

    if(main.digimonNum == 2){
   main.estagio = PlayerPrefs.GetString("estagio2");
   main.level = (int)PlayerPrefs.GetInt("level2");
   Comportamento.alegria = (float)PlayerPrefs.GetFloat("alegria2");
   nomeB = (string)PlayerPrefs.GetString("nome2");
   main.atributo = (string)PlayerPrefs.GetString("atributo2");
   bmGaugeB = PlayerPrefs.GetInt("bmGauge2");        
   }

	  // The branches are ordered so no evolution can cascade in one call. Each branch renames
	  // nomeB to a form whose own check sits above it, and stages only move upward, so once a
	  // branch fires no later branch matches. Example: Gargomon becomes Rapidmon further down,
	  // after this Rapidmon check has already been passed. Keep that order when adding branches.
	  if(nomeB == "Rapidmon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Rapidmon -> Megagargomon 

       // The sound needs Som to hold exactly 1, as in OnMouseDown.
       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       // nomeB is changed before aplicaEvolucao because that method saves nomeB as the slot's new
       // name.
       nomeB = "Megagargomon";

          // Spawns the explosion at the digimon with z set to -10.
          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Megagargomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Megagargomon2;
         
         // bm is the stage after mega. aplicaEvolucao adds 45 extra TRpoints for it on top of the
         // usual 5, and FixedUpdate and OnMouseDown refuse the battle mega form for it.
         main.estagio = "bm";

         // Stores 1 under a key equal to the new form's name. Every branch follows the same
         // pattern.
         PlayerPrefs.SetInt(nomeB,(int)1);  
       
         main.specialSkill = "smileTorpedoBM";  

        // Saving comes after nomeB, main.estagio and main.specialSkill are set, because
        // aplicaEvolucao copies those values into the slot's keys.
        aplicaEvolucao();

      }


	  // All BM branches share the same gate: level 60, stage mega and bmGaugeB of at least 100.
	  // Mood is not tested.
	  if(nomeB == "Megagaogamon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Megagaogamon -> Miragegaogamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Miragegaogamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Miragegaogamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Miragegaogamon2;
         
         main.estagio = "bm";

         main.specialSkill = "comboPunchBM";  

         PlayerPrefs.SetInt(nomeB,(int)1);  

        aplicaEvolucao();

      }


	  // Zudomon's attribute stays as loaded, because this branch does not set main.atributo.
	  if(nomeB == "Zudomon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Zudomon -> Vikemon 

     if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Vikemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Vikemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Vikemon2;
         
         main.estagio = "bm";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "vikingHammerBM";  

        aplicaEvolucao();

      }
      

	  // Flaremon's attribute also stays as loaded. Only the Garudamon, Lilimon, Weregarurumon and
	  // Metalgreymon BM branches below overwrite it.
	  if(nomeB == "Flaremon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Flaremon -> Apolomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Apolomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Apolomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Apolomon2;
         
         main.estagio = "bm";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "fireStormBM";  

        aplicaEvolucao();

      }


	  // Atlorkabuterimon leaves its attribute as loaded and receives its BM skill.
	  if(nomeB == "Atlorkabuterimon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Atlorkabuterimon -> Herculeskabuterimon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Herculeskabuterimon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Herculeskabuterimon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Herculeskabuterimon2;
         
         main.estagio = "bm";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "thunderStormBM";  

        aplicaEvolucao();

      }

     // Unlike the BM branches above, this one and the next three also set main.atributo before
     // saving.
     if(nomeB == "Garudamon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Garudamon -> Phoenixmon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Phoenixmon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Phoenixmon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Phoenixmon2;
         
         main.estagio = "bm";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "fireWingBM";  
         main.atributo = "fogo";
         aplicaEvolucao();

      }

     // Lilimon's BM form is saved with attribute terra.
     if(nomeB == "Lilimon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Lilimon -> Rosemon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Rosemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Rosemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Rosemon2;
         
         main.estagio = "bm";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "poisonRainBM";
         main.atributo = "terra";
         aplicaEvolucao();

      }

     // Weregarurumon's BM form is saved with attribute gelo.
     if(nomeB == "Weregarurumon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Weregarurumon -> Metalgarurumon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Metalgarurumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metalgarurumon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metalgarurumon2;
         
         main.estagio = "bm";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "mechaRainBM";  
         main.atributo = "gelo";
         aplicaEvolucao();

      }

     // Metalgreymon's BM form is saved with attribute fogo.
     if(nomeB == "Metalgreymon" && main.level >= 60 && main.estagio == "mega" && bmGaugeB >= 100){ // Metalgreymon -> Wargreymon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Wargreymon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Wargreymon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Wargreymon2;
         
         main.estagio = "bm";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "terraForceBM";  
         main.atributo = "fogo";
         aplicaEvolucao();

      }
	 
	   // From here the branches lead from champion to mega and need stage champion and mood otimo.
	   // Numemon is the exception in level: it needs 30, while the others need 60.
	   if(nomeB == "Numemon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Numemon -> Etemon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Etemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Etemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Etemon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  
       
         // Etemon gets the skill string ---, the same value the stage-based Numemon branch sets.
         main.specialSkill = "---"; 
         main.atributo = "terra"; 

        aplicaEvolucao();

      }

	   // Knightmon is saved with skill escudo and attribute fogo.
	   if(nomeB == "Centauromon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Centauromon -> Knightmon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Knightmon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Knightmon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Knightmon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "escudo";  
         main.atributo = "fogo";
         aplicaEvolucao();

      }

     // Holyangemon keeps the heal skill name and leaves the attribute as loaded.
     if(nomeB == "Angemon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Angemon -> Holyangemon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Holyangemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Holyangemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Holyangemon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "heal";

        aplicaEvolucao();

      }

     // Metaltyranomon takes skill chamaBebe. Stage and skill are set before the name key is
     // stored, which does not affect the save.
     if(nomeB == "Blacktyranomon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Blacktyranomon -> Metaltyranomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Metaltyranomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metaltyranomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metaltyranomon2;
         
         main.estagio = "mega";
         main.specialSkill = "chamaBebe";
         PlayerPrefs.SetInt(nomeB,(int)1);  

        aplicaEvolucao();

      }

     // Atlorkabuterimon keeps superChoque and the loaded attribute.
     if(nomeB == "Kabuterimon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Kabuterimon -> Atlorkabuterimon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Atlorkabuterimon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Atlorkabuterimon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Atlorkabuterimon2;
         
         main.estagio = "mega";
         main.specialSkill = "superChoque";
         PlayerPrefs.SetInt(nomeB,(int)1);  

        aplicaEvolucao();

      }

      // Weregarurumon is saved with iceShard and attribute gelo.
      if(nomeB == "Garurumon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Garurumon -> Weregarurumon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Weregarurumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Weregarurumon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Weregarurumon2;
         
         main.estagio = "mega";
         main.specialSkill = "iceShard";
         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.atributo = "gelo";
        aplicaEvolucao();

      }

     // Garudamon keeps fireWing and leaves the attribute as loaded.
     if(nomeB == "Birdramon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Birdramon -> Garudamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Garudamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Garudamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Garudamon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "fireWing";

        aplicaEvolucao();

      }

     // Metalgreymon keeps chamaBebe.
     if(nomeB == "Greymon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Greymon -> Metalgreymon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Metalgreymon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Metalgreymon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Metalgreymon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "chamaBebe";

        aplicaEvolucao();

      }

     // Lilimon keeps poisonIvy.
     if(nomeB == "Togemon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Togemon -> Lilimon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Lilimon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Lilimon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Lilimon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);    

         main.specialSkill = "poisonIvy"; 

        aplicaEvolucao();

      }

     // Angewomon keeps lightBeam.
     if(nomeB == "Tailmon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Tailmon -> Angewomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Angewomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Angewomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Angewomon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "lightBeam";  

        aplicaEvolucao();

      }

     // Rapidmon is saved with greenTornado and attribute terra.
     if(nomeB == "Gargomon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Gargomon -> Rapidmon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Rapidmon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Rapidmon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Rapidmon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "greenTornado";        
         main.atributo = "terra"; 

        aplicaEvolucao();

      }

     // Zudomon is saved with vulcanHammer and attribute gelo.
     if(nomeB == "Ikakumon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Ikakumon -> Zudomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Zudomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Zudomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Zudomon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "vulcanHammer"; 
         main.atributo = "gelo";

        aplicaEvolucao();

      }

     // Megagaogamon is saved with comboPunch and attribute gelo.
     if(nomeB == "Gaogamon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Gaogamon -> Megagaogamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Megagaogamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Megagaogamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Megagaogamon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "comboPunch";  
         main.atributo = "gelo";
        aplicaEvolucao();

      }

     // Reapermon is saved with leechSeed and attribute fogo.
     if(nomeB == "Devimon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Devimon -> Reapermon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Reapermon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Reapermon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Reapermon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "leechSeed"; 
         main.atributo = "fogo";
        aplicaEvolucao();

      }

     // Flaremon is saved with fireBomb and attribute fogo.
     if(nomeB == "Firamon" && main.level >= 60 && Comportamento.mood == "otimo" && main.estagio == "champion"){ // Firamon -> Flaremon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Flaremon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Flaremon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Flaremon2;
         
         main.estagio = "mega";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "fireBomb"; 
         main.atributo = "fogo";
        aplicaEvolucao();

      }

     // From here the branches lead from rookie to champion and need level 30, mood otimo and stage
     // rokie.
     if(nomeB == "Patamon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Patamon -> Angemon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Angemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Angemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Angemon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         
         main.specialSkill = "heal";  

        aplicaEvolucao();

      }


          // Kabuterimon takes superChoque and leaves the attribute as loaded.
          if(nomeB == "Tentomon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Tentomon -> Kabuterimon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Kabuterimon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Kabuterimon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Kabuterimon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "superChoque";  

        aplicaEvolucao();

      }

     // Writes the Greymon frames in reversed pairing, the same as atualizaSprite's Greymon case,
     // so the redraw after the reload shows the same frames.
     if(nomeB == "Agumon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Agumon -> Greymon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Greymon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Greymon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Greymon1;
         
         main.estagio = "champion";        
         main.specialSkill = "chamaBebe"; 
         PlayerPrefs.SetInt(nomeB,(int)1);  

        aplicaEvolucao();

      }

     // Blacktyranomon uses the reversed pairing and takes chamaBebe.
     if(nomeB == "Blackagumon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Blackagumon -> Blacktyranomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Blacktyranomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Blacktyranomon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Blacktyranomon1;
         
         main.estagio = "champion";        
         main.specialSkill = "chamaBebe"; 
         PlayerPrefs.SetInt(nomeB,(int)1);  

        aplicaEvolucao();

      }

     // Garurumon uses the reversed pairing and takes iceShard.
     if(nomeB == "Gabumon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Gabumon -> Garurumon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Garurumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Garurumon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Garurumon1;
         
         main.estagio = "champion";        
         main.specialSkill = "iceShard"; 
         PlayerPrefs.SetInt(nomeB,(int)1);  

        aplicaEvolucao();

      }

     // This branch tests stage and mood instead of a name, so it catches any rokie with mood
     // pessimo, alegria below 15 and level 30 or more. The rokie branches above need mood otimo,
     // so they cannot have fired in the same call. After this one, the stage is champion, so the
     // rokie branches below cannot match either.
     if(main.estagio == "rokie" && Comportamento.mood == "pessimo" && Comportamento.alegria < 15 && main.level >= 30 ){ // rokie -> Numemon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Numemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Numemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Numemon2;
         
         main.estagio = "champion";        
         main.specialSkill = "---"; 
         PlayerPrefs.SetInt(nomeB,(int)1);  

        aplicaEvolucao();

      }

     // Togemon takes poisonIvy and leaves the attribute as loaded.
     if(nomeB == "Palmon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Palmon -> Togemon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Togemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Togemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Togemon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         
         main.specialSkill = "poisonIvy";  

        aplicaEvolucao();

      }

     // Birdramon is saved with fireWing and attribute fogo.
     if(nomeB == "Biomon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Biomon -> Birdramon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Birdramon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Birdramon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Birdramon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         
         main.specialSkill = "fireWing";  
         main.atributo = "fogo";
        aplicaEvolucao();

      }

     // Centauromon is saved with fireWing and attribute fogo.
     if(nomeB == "Elekmon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Elekmon -> Centauromon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Centauromon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Centauromon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Centauromon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "fireWing";  
         main.atributo = "fogo";
        aplicaEvolucao();

      }

     // Gargomon is saved with greenTornado and attribute terra.
     if(nomeB == "Terriermon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Terriermon -> Gargomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Gargomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gargomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gargomon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "greenTornado";        
         main.atributo = "terra"; 

        aplicaEvolucao();

      }

     // Tailmon takes lightBeam and leaves the attribute as loaded.
     if(nomeB == "Salamon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Salamon -> Tailmon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Tailmon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tailmon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tailmon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "lightBeam";  

        aplicaEvolucao();

      }

     // Ikakumon is saved with harpoonTorpedo and attribute gelo.
     if(nomeB == "Gomamon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Gomamon -> Ikakumon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Ikakumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Ikakumon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Ikakumon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "harpoonTorpedo";  
         main.atributo = "gelo";
        aplicaEvolucao();

      }

     // Devimon is saved with leechSeed and attribute fogo.
     if(nomeB == "Demidevimon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Demidevimon -> Devimon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Devimon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Devimon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Devimon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "leechSeed"; 
         main.atributo = "fogo";
        aplicaEvolucao();

      }

     // Gaogamon is saved with comboPunch and attribute gelo.
     if(nomeB == "Gaomon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Gaomon -> Gaogamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Gaogamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gaogamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gaogamon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);  

         main.specialSkill = "comboPunch";  
         main.atributo = "gelo";
        aplicaEvolucao();

      }

     // Firamon is saved with fireBomb and attribute fogo.
     if(nomeB == "Coronamon" && main.level >= 30 && Comportamento.mood == "otimo" && main.estagio == "rokie"){ // Coronamon -> Firamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Firamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Firamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Firamon2;
         
         main.estagio = "champion";

         PlayerPrefs.SetInt(nomeB,(int)1);     

         main.specialSkill = "fireBomb";    
         main.atributo = "fogo";
        aplicaEvolucao();

      }

	   // From here the branches lead from training to rookie and need level 10 and stage
	   // treinamento. For Tsunomon, Koromon, Tokomon and Pagumon, the mood chooses between two
	   // targets: otimo for one, any other mood for the other. Exactly one of each pair can fire.
	   if(nomeB == "Tsunomon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Tsunomon -> Gabumon

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Gabumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gabumon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gabumon1;
         
         main.estagio = "rokie";
         main.specialSkill = "iceShard";        
         PlayerPrefs.SetInt(nomeB,(int)1);  

         aplicaEvolucao();

      }

	   // Runs after the Gabumon branch. If that one fired, nomeB is already Gabumon and this test
	   // fails. This is the only branch that saves attribute eletrico.
	   if(nomeB == "Tsunomon" && main.level >= 10 && Comportamento.mood != "otimo" && main.estagio == "treinamento"){ // Tsunomon -> Elekmon

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Elekmon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Elekmon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Elekmon2;
         
         main.estagio = "rokie";

         main.specialSkill = "superChoque";
         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.atributo = "eletrico";
         aplicaEvolucao();

      }

     // Blackagumon is the target when the mood is not otimo. It uses the reversed frame pairing
     // and takes chamaBebe.
     if(nomeB == "Koromon" && main.level >= 10 && Comportamento.mood != "otimo" && main.estagio == "treinamento"){ // Koromon -> Blackagumon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Blackagumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Blackagumon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Blackagumon1;
         
         main.estagio = "rokie";
         main.specialSkill = "chamaBebe";        
         PlayerPrefs.SetInt(nomeB,(int)1);  

         aplicaEvolucao();

      }

     // Agumon is the target when the mood is otimo, with the reversed pairing and chamaBebe.
     if(nomeB == "Koromon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Koromon -> Agumon

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Agumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Agumon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Agumon1;
         
         main.estagio = "rokie";
         main.specialSkill = "chamaBebe";        
         PlayerPrefs.SetInt(nomeB,(int)1);  

         aplicaEvolucao();

      }

     // Motimon reaches Tentomon only with mood otimo. No branch handles Motimon with another mood.
     if(nomeB == "Motimon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Motimon -> Tentomon  

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Tentomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tentomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tentomon2;
         
         main.estagio = "rokie";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "superChoque";        
         aplicaEvolucao();

      }

	  // Patamon is the target when the mood is not otimo and takes heal.
	  if(nomeB == "Tokomon" && main.level >= 10 && Comportamento.mood != "otimo" && main.estagio == "treinamento"){ // Tokomon -> Patamon

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Patamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Patamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Patamon2;
         
         main.estagio = "rokie";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "heal";        
         aplicaEvolucao();

      }

      // Terriermon is the target when the mood is otimo and is saved with attribute terra.
      if(nomeB == "Tokomon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Tokomon -> Terriermon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Terriermon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Terriermon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Terriermon2;
         
         main.estagio = "rokie";
         PlayerPrefs.SetInt(nomeB,(int)1);  
               
         main.specialSkill = "greenTornado";     
         main.atributo = "terra"; 

        aplicaEvolucao();

      }

	  // Palmon is saved with poisonIvy and attribute terra.
	  if(nomeB == "Tanemon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Tanemon -> Palmon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Palmon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Palmon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Palmon2;
         
         main.estagio = "rokie";

         main.specialSkill = "poisonIvy";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.atributo = "terra"; 
        aplicaEvolucao();

      }

       // Salamon takes lightBeam and leaves the attribute as loaded.
       if(nomeB == "Nyaromon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Nyaromon -> Salamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Salamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Salamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Salamon2;
         
         main.estagio = "rokie";
         main.specialSkill = "lightBeam";  
         PlayerPrefs.SetInt(nomeB,(int)1);  

         aplicaEvolucao();

      }

       // Coronamon takes fireBomb and leaves the attribute as loaded. The Firamon and Flaremon
       // steps set fogo later.
       if(nomeB == "Sunmon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Sunmon -> Coronamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Coronamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Coronamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Coronamon2;
         
         main.estagio = "rokie";
         main.specialSkill = "fireBomb";        
         PlayerPrefs.SetInt(nomeB,(int)1);  

         aplicaEvolucao();

      }
 
	  // From here most branches lead from baby to training and need level 3 and stage bebe, with
	  // no mood test. Yuramon below is split by mood.
	  if(nomeB == "Amarelomon" && main.level >= 3 && main.estagio == "bebe"){ // Amarelomon -> Sunmon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Sunmon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Sunmon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Sunmon2;
         
         main.estagio = "treinamento";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";        
         aplicaEvolucao();

      }

      // Brancomon reaches Nyaromon with skill bolhas.
      if(nomeB == "Brancomon" && main.level >= 3 && main.estagio == "bebe"){ // Brancomon -> Nyaromon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Nyaromon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Nyaromon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Nyaromon2;
         
         main.estagio = "treinamento";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";        
         aplicaEvolucao();

      }

      // Patomon reaches Tokomon with skill bolhas.
      if(nomeB == "Patomon" && main.level >= 3 && main.estagio == "bebe"){ // Patomon -> Tokomon

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Tokomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tokomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tokomon2;
         
         main.estagio = "treinamento";
   
         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";
         aplicaEvolucao();

      }

     // This training branch sits among the baby ones but needs level 10, mood otimo and stage
     // treinamento. Gomamonbebe further down becomes Bukamon, and because this check has already
     // run, that new Bukamon cannot evolve again in the same call.
     if(nomeB == "Bukamon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Bukamon-> Gomamon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Gomamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gomamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gomamon2;
         
         main.estagio = "rokie";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "marchingFishes";  
         main.atributo = "gelo"; 
        aplicaEvolucao();

      }

	   // Demidevimon is the target when the mood is not otimo, with leechSeed and attribute fogo.
	   if(nomeB == "Pagumon" && main.level >= 10 && Comportamento.mood != "otimo" && main.estagio == "treinamento"){ // Pagumon -> Demidevimon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Demidevimon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Demidevimon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Demidevimon2;
         
         main.estagio = "rokie";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "leechSeed"; 
         main.atributo = "fogo"; 

        aplicaEvolucao();

      }

     // Gaomon is the target when the mood is otimo, with comboPunch and attribute gelo.
     if(nomeB == "Pagumon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Pagumon -> Gaomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Gaomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Gaomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Gaomon2;
         
         main.estagio = "rokie";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "comboPunch";  
         main.atributo = "gelo";
        aplicaEvolucao();

      }

	   // Yuramon becomes Yokomon further down, after this check, so a freshly made Yokomon is not
	   // evolved again in the same call.
	   if(nomeB == "Yokomon" && main.level >= 10 && Comportamento.mood == "otimo" && main.estagio == "treinamento"){ // Yokomon -> Biomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Biomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Biomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Biomon2;
         
         main.estagio = "rokie";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         
         main.specialSkill = "greenTornado";  
         main.atributo = "fogo"; 
        aplicaEvolucao();

      }

     // Yuramon is the only baby form split by mood: otimo gives Tanemon, any other mood gives
     // Yokomon below. Both need level 3 and stage bebe.
     if(nomeB == "Yuramon" && main.level >= 3 && Comportamento.mood == "otimo" && main.estagio == "bebe"){ // Yuramon -> Tanemon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Tanemon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tanemon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tanemon2;
         
         main.estagio = "treinamento";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";  
         main.atributo = "terra"; 
        aplicaEvolucao();

      }

      // Yokomon is saved with attribute fogo.
      if(nomeB == "Yuramon" && main.level >= 3 && Comportamento.mood != "otimo" && main.estagio == "bebe"){ // Yuramon -> Yokomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Yokomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Yokomon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Yokomon2;
         
         main.estagio = "treinamento";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";    
         main.atributo = "fogo"; 

        aplicaEvolucao();

      }

     // Tsunomon is written with the 2 frame in sprite2 here, while atualizaSprite's Tsunomon case
     // puts the 1 frame there, so the redraw after the reload shows the other pairing.
     if(nomeB == "Gabumonbebe" && main.level >= 3 && main.estagio == "bebe"){ // Gabumonbebe -> Tsunomon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Tsunomon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Tsunomon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Tsunomon1;
         
         main.estagio = "treinamento";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";        
         aplicaEvolucao();

      }

      // Blackmon reaches Pagumon with skill bolhas.
      if(nomeB == "Blackmon" && main.level >= 3 && main.estagio == "bebe"){ // Blackmon -> Pagumon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Pagumon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Pagumon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Pagumon2;
         
         main.estagio = "treinamento";

         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";        
         aplicaEvolucao();

      }

       // Botamon reaches Koromon with skill bolhas, in the reversed frame pairing.
       if(nomeB == "Botamon" && main.level >= 3 && main.estagio == "bebe"){ // Botamon -> Koromon

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Koromon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Koromon2;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Koromon1;
         
         main.estagio = "treinamento";
                   
         // Stores the Koromon key explicitly. The next line stores the same key again through
         // nomeB, which holds the same name, so the value ends at 1 either way.
         PlayerPrefs.SetInt("Koromon",(int)1);  
         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";        
         aplicaEvolucao();

      }

       // Gomamonbebe reaches Bukamon with skill bolhas.
       if(nomeB == "Gomamonbebe" && main.level >= 3 && main.estagio == "bebe"){ // Gomamonbebe -> Bukamon

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Bukamon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Bukamon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Bukamon2;
         
         main.estagio = "treinamento";
           
         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";        
         aplicaEvolucao();

      }

      // Bebeazul reaches Motimon with skill bolhas.
      if(nomeB == "Bebeazul" && main.level >= 3 && main.estagio == "bebe"){ // Bebeazul -> Motimon 

       if(PlayerPrefs.GetInt("Som") == 1){
       ((AudioSource)gameObject.GetComponent((System.Type) typeof(AudioSource))).Play();
       }

       nomeB = "Motimon";

          Brilho();

          ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite2 = Motimon1;
	     ((SpriteAnimation)digimon.GetComponent((System.Type) typeof(SpriteAnimation))).sprite1 = Motimon2;
         
         main.estagio = "treinamento";
           
         PlayerPrefs.SetInt(nomeB,(int)1);  
         main.specialSkill = "bolhas";        
         aplicaEvolucao();

      }  

 
         // flag is lowered before the wait. During the 2.5 s, FixedUpdate may show the icon again
         // if verificaEvolucao, now reading the newly saved form, returns true.
         flag = false;
		 // The wait runs whether or not any branch fired.
		 yield return new WaitForSeconds(2.5f); 
          // Reloads scene index 2 after the wait, also when nothing changed.
          Application.LoadLevel(2);
   }   

 


      /// <summary>
      /// Spawns one explosao at the digimon's x and y with z forced to -10. Every evolution branch
      /// in evolui calls it, and so does each mega branch in atualizaSprite.
      /// </summary>
      public void Brilho(){
       

 		 Instantiate(explosao, new Vector3(digimon.transform.position.x,digimon.transform.position.y,-10), Quaternion.identity);
       
       }

      /// <summary>
      /// Writes an evolution's result into the slot chosen by main.digimonNum: the name from nomeB,
      /// stage, skill and attribute from main, and TRpoints raised by 5, or by 50 when the new
      /// stage is bm. Example: a slot holding 12 TRpoints reaches 17 after a normal evolution and
      /// 62 after a bm one. A slot value outside 0 to 2 saves nothing.
      /// </summary>
      public void aplicaEvolucao(){


      // Slot 0 uses unsuffixed keys.
      if(main.digimonNum == 0){
          PlayerPrefs.SetString("nome",nomeB);  
          PlayerPrefs.SetString("estagio",main.estagio);  
          PlayerPrefs.SetString("specialSkill",main.specialSkill); 
          // PlayerPrefs returns 0 for a missing key, so a slot without TRpoints starts counting
          // from 0.
          aux = PlayerPrefs.GetInt("TRpoints");
          aux += 5;

          // The bm bonus is added before the write, so one SetInt stores both increments.
          if(main.estagio == "bm"){
          aux += 45;
          }

          PlayerPrefs.SetInt("TRpoints",aux);

          // Written last. It carries main.atributo as loaded in evolui, unless the branch
          // overwrote it.
          PlayerPrefs.SetString("atributo",main.atributo);  
	   }

        // Slot 1 repeats the same steps with suffix 1 on every key.
        if(main.digimonNum == 1){
          PlayerPrefs.SetString("nome1",nomeB);  
          PlayerPrefs.SetString("estagio1",main.estagio);  
          PlayerPrefs.SetString("specialSkill1",main.specialSkill); 
          aux = PlayerPrefs.GetInt("TRpoints1");
          aux += 5; 

          if(main.estagio == "bm"){
          aux += 45;
          } 

          PlayerPrefs.SetInt("TRpoints1",aux);

          PlayerPrefs.SetString("atributo1",main.atributo);  
           }

        // Slot 2 repeats the same steps with suffix 2 on every key.
        if(main.digimonNum == 2){
          PlayerPrefs.SetString("nome2",nomeB);  
          PlayerPrefs.SetString("estagio2",main.estagio);  
          PlayerPrefs.SetString("specialSkill2",main.specialSkill); 
          aux = PlayerPrefs.GetInt("TRpoints2");
          aux += 5;

           if(main.estagio == "bm"){
          aux += 45;
          } 

          PlayerPrefs.SetInt("TRpoints2",aux);

          PlayerPrefs.SetString("atributo2",main.atributo);  
           }
           
      }

     }
