/*
 * Runs a clickable special-skill button for the player's creature. It loads which skill is
 * equipped, shows that skill's icon, dims the icon until the shared evoGauge can pay for the
 * skill, and spends the gauge to spawn the skill's effect prefabs when pressed. Start reads the
 * equipped skill name from PlayerPrefs into the static main.specialSkill, and every later step
 * branches on that string, so a name with no matching branch leaves the button's sprite, alpha and
 * clicks unchanged. FixedUpdate refreshes icon and alpha each physics step and also moves the
 * fire-wing dash that OnMouseDown starts, using the fireWindPodeUsar, velocidade and cloneWing
 * fields. OnMouseDown runs as a coroutine so multi-hit skills can wait between spawns, and
 * OnMouseUp releases the super-choque objects that a press armed through choqueon.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Meant to sit on the button object itself: FixedUpdate writes this object's own SpriteRenderer,
/// and Unity only sends OnMouseDown and OnMouseUp to an object that has a collider.
/// </summary>
[System.Serializable]
public class botaoSpecialSkill : MonoBehaviour {
	/// <summary>
	/// The creature the skills are cast from. Start reads its x from the inspector-assigned
	/// reference before replacing it with a scene lookup, so that reference must be set or Start
	/// throws before the lookup runs.
	/// </summary>
	public GameObject digimon;
	/// <summary>
	/// Effect prefabs spawned by the branches of OnMouseDown. Several skills reuse another skill's
	/// prefab: vikingHammerBM spawns vulcan_Hammer, poisonRainBM spawns poison_Ivy and
	/// smileTorpedoBM spawns green_Tornado.
	/// </summary>
	public GameObject chama_Bebe;
	public GameObject poison_Ivy;
	public GameObject ice_Rain;
	public GameObject super_Choque;
	public GameObject heal_;
	public GameObject curaPref;
	public GameObject fire_Wing;
	public GameObject green_Tornado;
	public GameObject bolhas_;
	public GameObject escudo_;
	public GameObject fire_Bomb;
	public GameObject light_Beam;
	public GameObject marching_Fishes;
	public GameObject harpoon_Torpedo;
	public GameObject vulcan_Hammer;
	public GameObject leech_Seed;
	public GameObject combo_Punch;
	/// <summary>
	/// Button icons chosen in FixedUpdate. Variant skills borrow base icons: for example,
	/// fireStormBM shows fireBomb and thunderStormBM shows superChoque.
	/// </summary>
	public UnityEngine.Sprite chamaBebe;
	public UnityEngine.Sprite iceShard;
	public UnityEngine.Sprite poisonIvy;
	public UnityEngine.Sprite superChoque;
	public UnityEngine.Sprite heal;
	public UnityEngine.Sprite fireWing;
	public UnityEngine.Sprite greenTornado;
	public UnityEngine.Sprite bolhas;
	public UnityEngine.Sprite escudo;
	public UnityEngine.Sprite fireBomb;
	public UnityEngine.Sprite lightBeam;
	public UnityEngine.Sprite marchingFishes;
	public UnityEngine.Sprite harpoonTorpedo;
	public UnityEngine.Sprite vulcanHammer;
	public UnityEngine.Sprite leechSeed;
	public UnityEngine.Sprite comboPunch;
	/// <summary>
	/// Unlike most variant skills, terraForceBM and mechaRainBM each have their own icon and prefab
	/// pair.
	/// </summary>
	public UnityEngine.Sprite terraForceBm;
	public GameObject terra_ForceBm;
	public UnityEngine.Sprite mechaRainBM;
	public GameObject mecha_RainBM;
	/// <summary>
	/// Prefabs that their skills spawn several times in a row: fireWingBM three copies,
	/// thunderStormBM two and fireStormBM four. None of these has a matching icon field.
	/// </summary>
	public GameObject fire_WingBM;
	public GameObject thunder_StormBM;
	public GameObject fire_StormBM;
	/// <summary>
	/// Holds the last mirrored instance of a directional skill. The right-facing branches
	/// instantiate without storing the result, so this field is only written when an instance's x
	/// scale has to be flipped.
	/// </summary>
	public GameObject clone;
	/// <summary>
	/// The live fire-wing effect. FixedUpdate drags it onto the creature every step while the dash
	/// runs and destroys it when the dash ends.
	/// </summary>
	public GameObject cloneWing;
	/// <summary>
	/// Set by a paying super-choque press so that only the next OnMouseUp fires the spawned shots.
	/// </summary>
	private bool choqueon;
	/// <summary>
	/// Refilled on each armed release with every object tagged superChoque, and only read inside
	/// OnMouseUp.
	/// </summary>
	public UnityScript.Lang.Array choqueLista;
	/// <summary>
	/// True while no fire-wing dash is running. OnMouseDown clears it to start a dash and
	/// FixedUpdate sets it again when the creature reaches an edge, which keeps a second dash from
	/// overlapping the first.
	/// </summary>
	private bool fireWindPodeUsar;
	/// <summary>
	/// The creature's x recorded in Start. Each dash ends by teleporting the creature back to this
	/// x, not to where the dash began.
	/// </summary>
	private float posx;
	/// <summary>
	/// Distance moved per dash step. OnMouseDown resets it to 0.1 and FixedUpdate adds 0.01 each
	/// step, so the dash speeds up as it goes.
	/// </summary>
	private float velocidade;
	/// <summary>
	/// Defaults set before Start. The dash flag starts true so the first fire-wing press is
	/// allowed.
	/// </summary>
	public botaoSpecialSkill() {
		this.choqueLista = new UnityScript.Lang.Array();
		this.fireWindPodeUsar = true;
		this.velocidade = 0.01f;
	}
	/// <summary>
	/// Order matters: posx comes from the inspector's digimon before Find replaces that reference.
	/// If no scene object is named "Digimon", the field becomes null and every later step that
	/// reads its transform would throw.
	/// </summary>
	public void  Start () {
		this.posx = this.digimon.transform.position.x;
		this.digimon = UnityEngine.GameObject.Find("Digimon");
		// digimonNum 0, 1 and 2 each read their own PlayerPrefs key. Any other number leaves
		// main.specialSkill as it already was.
		if (main.digimonNum == 0) {
			main.specialSkill = UnityEngine.PlayerPrefs.GetString("specialSkill");
		}
		if (main.digimonNum == 1) {
			main.specialSkill = UnityEngine.PlayerPrefs.GetString("specialSkill1");
		}
		if (main.digimonNum == 2) {
			main.specialSkill = UnityEngine.PlayerPrefs.GetString("specialSkill2");
		}
	}
	/// <summary>
	/// Runs each physics step in three passes. The first picks the icon for the equipped skill. The
	/// second sets the icon's alpha from whether evoGauge covers that skill's cost. The third
	/// advances an active fire-wing dash. The sprite is reassigned every step, so a change to
	/// main.specialSkill made elsewhere shows on the next step.
	/// </summary>
	public void  FixedUpdate () {
		// Variant skills borrow base icons: vikingHammerBM shows vulcanHammer, fireStormBM shows
		// fireBomb, smileTorpedoBM shows greenTornado, thunderStormBM shows superChoque and
		// poisonRainBM shows poisonIvy.
		if ((main.specialSkill == "vikingHammerBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.vulcanHammer;
		}
		if ((main.specialSkill == "fireStormBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.fireBomb;
		}
		if ((main.specialSkill == "smileTorpedoBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.greenTornado;
		}
		if ((main.specialSkill == "thunderStormBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.superChoque;
		}
		if ((main.specialSkill == "fireWingBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.fireWing;
		}
		if ((main.specialSkill == "poisonRainBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.poisonIvy;
		}
		if ((main.specialSkill == "lightBeam")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.lightBeam;
		}
		if ((main.specialSkill == "mechaRainBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.mechaRainBM;
		}
		if ((main.specialSkill == "terraForceBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.terraForceBm;
		}
		// comboPunch and comboPunchBM share one icon but differ in cost: 25 against 15.
		if ((main.specialSkill == "comboPunch")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.comboPunch;
		}
		if ((main.specialSkill == "comboPunchBM")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.comboPunch;
		}
		if ((main.specialSkill == "chamaBebe")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.chamaBebe;
		}
		if ((main.specialSkill == "iceShard")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.iceShard;
		}
		if ((main.specialSkill == "poisonIvy")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.poisonIvy;
		}
		if ((main.specialSkill == "leechSeed")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.leechSeed;
		}
		if ((main.specialSkill == "superChoque")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.superChoque;
		}
		if ((main.specialSkill == "heal")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.heal;
		}
		if ((main.specialSkill == "fireWing")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.fireWing;
		}
		if ((main.specialSkill == "greenTornado")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.greenTornado;
		}
		if ((main.specialSkill == "bolhas")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.bolhas;
		}
		if ((main.specialSkill == "escudo")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.escudo;
		}
		if ((main.specialSkill == "fireBomb")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.fireBomb;
		}
		if ((main.specialSkill == "marchingFishes")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.marchingFishes;
		}
		if ((main.specialSkill == "harpoonTorpedo")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.harpoonTorpedo;
		}
		if ((main.specialSkill == "vulcanHammer")) {
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = this.vulcanHammer;
		}
		// Alpha pass. Each threshold matches the cost that OnMouseDown charges for the same skill,
		// so the icon is opaque when the gauge can pay. Example: evoGauge 20 gives alpha 0.3 here,
		// while the same gauge lights comboPunchBM, whose cost is 15.
		if ((main.specialSkill == "vikingHammerBM")) {
			// Color is a struct, so the copy is edited and written back. Only alpha changes; the
			// RGB values stay as set on the renderer.
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		// comboPunchBM is the cheapest skill, with a threshold of 15.
		if ((main.specialSkill == "comboPunchBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 15)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "smileTorpedoBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "fireStormBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "thunderStormBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "mechaRainBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "fireWingBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "poisonRainBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "vulcanHammer")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "terraForceBM")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "comboPunch")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "leechSeed")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "harpoonTorpedo")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "marchingFishes")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "lightBeam")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "escudo")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "fireBomb")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "greenTornado")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "bolhas")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		// fireWing needs 30. The icon does not reflect a dash in progress, so a press during a
		// dash is refused even while this shows full alpha.
		if ((main.specialSkill == "fireWing")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 30)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "poisonIvy")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		// heal has the highest threshold, 35.
		if ((main.specialSkill == "heal")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 35)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		// iceShard needs 17. At evoGauge exactly 17 the not-less-than test passes and alpha is 1.
		if ((main.specialSkill == "iceShard")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 17)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "chamaBebe")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		if ((main.specialSkill == "superChoque")) {
			UnityEngine.Color cor = ((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color;
			if (! (mainB.evoGauge < 25)) {
				cor.a = 1;
			}
			else {
				cor.a = 0.3f;
			}
			((UnityEngine.SpriteRenderer)(((UnityEngine.Component)this).gameObject).GetComponent(typeof(UnityEngine.SpriteRenderer))).color = cor;
		}
		// Dash step, active only between a fire-wing press and the edge hit. The wing is snapped
		// to the creature's x and y before the creature moves, so it trails one step behind.
		// Example from x = 0 facing right: the steps are 0.11, 0.12 and so on, and after n steps
		// the creature has moved 0.105n + 0.005n², which first passes 15 at n = 46 (15.41). The
		// reset comes on the 47th step.
		if (! this.fireWindPodeUsar) {
			this.velocidade += 0.01f;
			// Vector3 is a value type, so the position is copied, edited and assigned back. The x
			// write is committed before the position is read again for y.
			UnityEngine.Vector3 posAsa = this.cloneWing.transform.position;
			posAsa.x = this.digimon.transform.position.x;
			this.cloneWing.transform.position = posAsa;
			posAsa = this.cloneWing.transform.position;
			posAsa.y = this.digimon.transform.position.y;
			this.cloneWing.transform.position = posAsa;
			// Direction is read every step, so a facing change mid-dash reverses the movement. The
			// "esquerda" branch moves toward negative x.
			if (mainB.viradoPara == "esquerda") {
				// The bound is tested before moving, so the creature can end up to one step past
				// -15 before the next step resets it.
				if (! (this.digimon.transform.position.x <= -15)) {
					UnityEngine.Vector3 pos = this.digimon.transform.position;
					pos.x = this.digimon.transform.position.x - this.velocidade;
					this.digimon.transform.position = pos;
				}
				else {
					// Ending the dash: return to posx from Start, allow a new dash and remove the
					// wing effect.
					UnityEngine.Vector3 pos = this.digimon.transform.position;
					pos.x = this.posx;
					this.digimon.transform.position = pos;
					this.fireWindPodeUsar = true;
					UnityEngine.Object.Destroy(this.cloneWing.gameObject);
				}
			}
			else {
				// Mirror of the left branch: move toward positive x until x is at least 15, then
				// reset.
				if (! (this.digimon.transform.position.x >= 15)) {
					UnityEngine.Vector3 pos = this.digimon.transform.position;
					pos.x = this.digimon.transform.position.x + this.velocidade;
					this.digimon.transform.position = pos;
				}
				else {
					UnityEngine.Vector3 pos = this.digimon.transform.position;
					pos.x = this.posx;
					this.digimon.transform.position = pos;
					this.fireWindPodeUsar = true;
					UnityEngine.Object.Destroy(this.cloneWing.gameObject);
				}
			}
		}
	}
	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine, so the waits below delay later spawns
	/// without blocking the frame. Each branch checks main.specialSkill and that evoGauge is at
	/// least the skill's cost, then subtracts the cost once before any spawning. The branch names
	/// are all distinct, so one press runs at most one branch. Most effects spawn one z unit below
	/// the creature. A new press can start another coroutine while an earlier one is still waiting.
	/// </summary>
	public System.Collections.IEnumerator OnMouseDown () {
		// Spawned half a unit ahead of the creature on the side it faces. Facing "esquerda" also
		// negates the x scale of the instance.
		if ((main.specialSkill == "harpoonTorpedo") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.harpoon_Torpedo, new Vector3((this.digimon.transform.position.x - 0.5f), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				// Negating the x scale flips the instance horizontally, whatever sign the prefab
				// started with.
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.harpoon_Torpedo, new Vector3((this.digimon.transform.position.x + 0.5f), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
			}
		}
		// The hammer ignores the creature's x and y and always appears at (0, -1.5), taking only z
		// from the creature.
		if ((main.specialSkill == "vulcanHammer") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.vulcan_Hammer, new Vector3(0, -1.5f, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// Three hammers one second apart for a single 25-point charge. The creature's z is read
		// again for each hammer.
		if ((main.specialSkill == "vikingHammerBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.vulcan_Hammer, new Vector3(0, -1.5f, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(1f);
			UnityEngine.Object.Instantiate(this.vulcan_Hammer, new Vector3(0, -1.5f, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(1f);
			UnityEngine.Object.Instantiate(this.vulcan_Hammer, new Vector3(0, -1.5f, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// marchingFishes spawns on the creature with no facing logic.
		if ((main.specialSkill == "marchingFishes") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.marching_Fishes, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// Also requires that no dash is running. Starting the dash clears the flag, resets the
		// speed to 0.1 and keeps the wing in cloneWing so FixedUpdate can move it and later
		// destroy it. Example: evoGauge 40 drops to 10, and another press is refused until both
		// the gauge and the flag allow it.
		if ((main.specialSkill == "fireWing") && ((! (mainB.evoGauge < 30)) && this.fireWindPodeUsar)) {
			mainB.evoGauge -= 30;
			this.fireWindPodeUsar = false;
			this.velocidade = 0.1f;
			this.cloneWing = ((GameObject)(UnityEngine.Object.Instantiate(this.fire_Wing, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
			// Only the wing is mirrored here; the dash direction itself is read again each step in
			// FixedUpdate.
			if (mainB.viradoPara == "esquerda") {
				Vector3 escala = this.cloneWing.transform.localScale;
				escala.x = this.cloneWing.transform.localScale.x * -1;
				this.cloneWing.transform.localScale = escala;
			}
		}
		// Arms choqueon so the following release in OnMouseUp fires the spawned object. The spawn
		// is offset 0.5 toward the facing side and is not mirrored.
		if ((main.specialSkill == "superChoque") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			this.choqueon = true;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.super_Choque, new Vector3((this.digimon.transform.position.x - 0.5f), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
			}
			else {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.super_Choque, new Vector3((this.digimon.transform.position.x + 0.5f), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
			}
		}
		// Facing "esquerda" keeps the instance so its x scale can be flipped; the other side
		// spawns unflipped. mechaRainBM, lightBeam, leechSeed, comboPunchBM, comboPunch and
		// fireBomb follow the same pattern.
		if ((main.specialSkill == "terraForceBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.terra_ForceBm, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				UnityEngine.Object.Instantiate(this.terra_ForceBm, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		if ((main.specialSkill == "mechaRainBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.mecha_RainBM, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				UnityEngine.Object.Instantiate(this.mecha_RainBM, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		// heal restores 10 HP, capped at HPmax. Example: HP 95 with HPmax 100 ends at 100, not
		// 105.
		if (main.specialSkill == "heal") {
			if (! (mainB.evoGauge < 35)) {
				mainB.evoGauge -= 35;
				UnityEngine.Object.Instantiate(this.heal_, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
				if ((mainB.HP + 10) > mainB.HPmax) {
					mainB.HP = mainB.HPmax;
				}
				else {
					mainB.HP += 10;
				}
			}
			GameObject cura = ((GameObject)(UnityEngine.Object.Instantiate(this.curaPref, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 5)), Quaternion.identity)));
			numFlutuante.numFlut = 3;
		}
		// Three shards 0.5 s apart, each at a random x between -7.1 and 7 and a fixed y of 3,
		// wherever the creature stands. The last wait only delays the end of the coroutine.
		if ((main.specialSkill == "iceShard") && (! (mainB.evoGauge < 17))) {
			mainB.evoGauge -= 17;
			UnityEngine.Object.Instantiate(this.ice_Rain, new Vector3(Random.Range(-7.1f, 7f), 3, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.5f);
			UnityEngine.Object.Instantiate(this.ice_Rain, new Vector3(Random.Range(-7.1f, 7f), 3, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.5f);
			UnityEngine.Object.Instantiate(this.ice_Rain, new Vector3(Random.Range(-7.1f, 7f), 3, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.5f);
		}
		// escudo reads the sign of the creature's own x scale rather than viradoPara. A positive
		// scale puts the shield one unit toward negative x; a zero or negative scale puts it one
		// unit toward positive x.
		if ((main.specialSkill == "escudo") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (! (this.digimon.transform.localScale.x <= 0)) {
				UnityEngine.Object.Instantiate(this.escudo_, new Vector3((this.digimon.transform.position.x - 1), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
			else {
				UnityEngine.Object.Instantiate(this.escudo_, new Vector3((this.digimon.transform.position.x + 1), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		// chamaBebe spawns on the creature with no facing logic.
		if ((main.specialSkill == "chamaBebe") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.chama_Bebe, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// Bubbles spawn 0.5 toward the facing side and are never mirrored.
		if ((main.specialSkill == "bolhas") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				UnityEngine.Object.Instantiate(this.bolhas_, new Vector3((this.digimon.transform.position.x - 0.5f), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
			else {
				UnityEngine.Object.Instantiate(this.bolhas_, new Vector3((this.digimon.transform.position.x + 0.5f), this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		if ((main.specialSkill == "lightBeam") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.light_Beam, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				UnityEngine.Object.Instantiate(this.light_Beam, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		if ((main.specialSkill == "leechSeed") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.leech_Seed, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				UnityEngine.Object.Instantiate(this.leech_Seed, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		// Uses the same prefab and mirroring as comboPunch but costs 15 instead of 25.
		if ((main.specialSkill == "comboPunchBM") && (! (mainB.evoGauge < 15))) {
			mainB.evoGauge -= 15;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.combo_Punch, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				UnityEngine.Object.Instantiate(this.combo_Punch, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		if ((main.specialSkill == "comboPunch") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.combo_Punch, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				UnityEngine.Object.Instantiate(this.combo_Punch, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		if ((main.specialSkill == "fireBomb") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			if (mainB.viradoPara == "esquerda") {
				this.clone = ((GameObject)(UnityEngine.Object.Instantiate(this.fire_Bomb, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity)));
				Vector3 escala = this.clone.transform.localScale;
				escala.x = this.clone.transform.localScale.x * -1;
				this.clone.transform.localScale = escala;
			}
			else {
				UnityEngine.Object.Instantiate(this.fire_Bomb, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			}
		}
		// poisonIvy spawns a single poison_Ivy on the creature.
		if ((main.specialSkill == "poisonIvy") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.poison_Ivy, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// Three poison_Ivy copies 0.3 s apart for one charge. Each spawn reads the creature's
		// position again, so later copies follow it as it moves.
		if ((main.specialSkill == "poisonRainBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.poison_Ivy, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.3f);
			UnityEngine.Object.Instantiate(this.poison_Ivy, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.3f);
			UnityEngine.Object.Instantiate(this.poison_Ivy, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// Two storms 0.3 s apart, each placed at the creature's current position.
		if ((main.specialSkill == "thunderStormBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.thunder_StormBM, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.3f);
			UnityEngine.Object.Instantiate(this.thunder_StormBM, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// Three copies 0.15 s apart, each placed where the creature is at that moment.
		if ((main.specialSkill == "fireWingBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.fire_WingBM, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.15f);
			UnityEngine.Object.Instantiate(this.fire_WingBM, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.15f);
			UnityEngine.Object.Instantiate(this.fire_WingBM, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		if ((main.specialSkill == "greenTornado") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.green_Tornado, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
		// The position is copied once before the waits, so all four storms appear where the
		// creature stood at the press, at its own z rather than one unit below.
		if ((main.specialSkill == "fireStormBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			Vector3 posicao = this.digimon.transform.position;
			UnityEngine.Object.Instantiate(this.fire_StormBM, posicao, Quaternion.identity);
			yield return new WaitForSeconds(0.15f);
			UnityEngine.Object.Instantiate(this.fire_StormBM, posicao, Quaternion.identity);
			yield return new WaitForSeconds(0.15f);
			UnityEngine.Object.Instantiate(this.fire_StormBM, posicao, Quaternion.identity);
			yield return new WaitForSeconds(0.15f);
			UnityEngine.Object.Instantiate(this.fire_StormBM, posicao, Quaternion.identity);
		}
		// Reuses the green_Tornado prefab twice, 0.15 s apart.
		if ((main.specialSkill == "smileTorpedoBM") && (! (mainB.evoGauge < 25))) {
			mainB.evoGauge -= 25;
			UnityEngine.Object.Instantiate(this.green_Tornado, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
			yield return new WaitForSeconds(0.15f);
			UnityEngine.Object.Instantiate(this.green_Tornado, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, (this.digimon.transform.position.z - 1)), Quaternion.identity);
		}
	}
	/// <summary>
	/// Acts only after a paying super-choque press has armed choqueon, so a release after a refused
	/// press does nothing. It collects every object tagged superChoque, including any left from
	/// earlier presses. For each one with no parent, it sets atira on its concentraSuperChoque and
	/// disables its Animator. choqueon is then cleared, so the next release needs a new press.
	/// </summary>
	public void  OnMouseUp () {
		if ((main.specialSkill == "superChoque") && this.choqueon) {
			this.choqueLista = ((UnityScript.Lang.Array)((System.Array)(UnityEngine.GameObject.FindGameObjectsWithTag("superChoque"))));
			foreach (object item in this.choqueLista) {
				UnityEngine.GameObject obj = (UnityEngine.GameObject)item;
				// Tagged objects parented under another transform are skipped. A root-level tagged
				// object without a concentraSuperChoque or Animator component would throw on the
				// calls below.
				if (obj.transform.parent == null) {
					((concentraSuperChoque)(obj.GetComponent(typeof(concentraSuperChoque)))).atira = true;
					((UnityEngine.Behaviour)((UnityEngine.Animator)(obj.GetComponent(typeof(UnityEngine.Animator))))).enabled = false;
				}
			}
			this.choqueon = false;
		}
	}
}
