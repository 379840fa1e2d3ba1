/*
 * Shows one saved number on four child displays: the bool flags set on the component choose which
 * PlayerPrefs integer is read, and that value is copied into the numero field of the numeralitem
 * component on children 0 through 3. Start fills the displays once, after starting
 * main.recalculaItens. For the coroas flag it counts the challenge keys whose value is 1 instead
 * of reading a single key. FixedUpdate repeats the item and stat reads whenever main.recalcula is
 * true, using the rec field as a latch. The per-creature stats pick their key from the shared
 * main.digimonNum: no suffix for 0, suffix 1 or 2 for the other slots.
 */
using UnityEngine;

/// <summary>
/// The component expects its GameObject to have at least four children, each with a numeralitem
/// component. GetChild with an index past the child count throws, and a missing numeralitem yields
/// null, so the first numero assignment on it throws a NullReferenceException and the rest of that
/// method does not run.
/// </summary>
[System.Serializable]
public class numeroItens : MonoBehaviour {

	/// <summary>
	/// A static field belongs to the type, so one value is shared by every instance in the scene,
	/// and Unity never saves it with the object. The attribute makes that explicit in the
	/// inspector-facing declaration.
	/// </summary>
	[System.NonSerialized]
	public static int numFlut = 0;
	/// <summary>
	/// Static like numFlut, so any instance or any other script reading numeroItens.qualitem sees
	/// the same string, and its value is not kept in the scene or prefab.
	/// </summary>
	[System.NonSerialized]
	public static string qualitem;

	/// <summary>
	/// Each of these flags names the PlayerPrefs key to display, and only a flag set to true is
	/// read. Start and FixedUpdate test them in declaration order and write the same four children
	/// each time. If two are set, the one tested later wins; for example, carne and ovoRed both
	/// true end with the ovoRed count shown.
	/// </summary>
	public bool carne = false;
	/// <summary>
	/// Selects the "maca" key. When this object is the only flag set, a saved value of 7 puts 7 in
	/// all four displays.
	/// </summary>
	public bool maca = false;
	public bool cafe = false;
	/// <summary>
	/// Selects the "bit" key. PlayerPrefs.GetInt returns 0 for a key that was never saved, so a
	/// fresh save shows 0 rather than failing.
	/// </summary>
	public bool bit = false;
	/// <summary>
	/// The four chip flags map one-to-one onto the keys "chipR", "chipB", "chipG" and "chipY", each
	/// copied to all four children.
	/// </summary>
	public bool chipR = false;
	public bool chipB = false;
	public bool chipG = false;
	public bool chipY = false;
	/// <summary>
	/// The egg flags map onto keys spelled exactly like the field names, from "ovoRed" to
	/// "ovoOrange". A renamed field without a matching key change would read a different, likely
	/// unsaved, key that gives 0.
	/// </summary>
	public bool ovoRed = false;
	public bool ovoGreen = false;
	public bool ovoBlue = false;
	public bool ovoPurple = false;
	public bool ovoYellow = false;
	public bool ovoWhite = false;
	public bool ovoBlack = false;
	public bool ovoLazuli = false;
	public bool ovoOrange = false;
	/// <summary>
	/// Unlike the other item flags, this one does not read a key named after itself: it reads
	/// "dinheiro".
	/// </summary>
	public bool gold = false;
	/// <summary>
	/// When true, Start derives the shown number by scanning the challenge keys, not by reading one
	/// stored total. FixedUpdate has no branch for this flag, so the count shown is the one
	/// computed in Start.
	/// </summary>
	public bool coroas = false;
	/// <summary>
	/// Holds the last count computed by Start for the coroas flag. Start resets it to 0 before
	/// counting, so re-running Start never adds on top of an older total.
	/// </summary>
	public int numCoroas = 0;

	/// <summary>
	/// These three flags read the per-slot level keys directly: levelDigi1 reads "level",
	/// levelDigi2 reads "level1", and levelDigi3 reads "level2". They ignore main.digimonNum, so
	/// each always shows one fixed slot.
	/// </summary>
	public bool levelDigi1 = false;
	public bool levelDigi2 = false;
	public bool levelDigi3 = false;

	public int level1 = 0;
	public int level2 = 0;
	public int level3 = 0;

	/// <summary>
	/// The stat flags below pick their key from main.digimonNum. With this flag, slot 0 reads
	/// "level", the same key levelDigi1 reads, while slots 1 and 2 read "level1" and "level2".
	/// </summary>
	public bool level = false;
	/// <summary>
	/// Reads "hp", "hp1" or "hp2" for slot 0, 1 or 2. Any other slot number writes nothing, so the
	/// displays keep whatever they held before.
	/// </summary>
	public bool Hp = false;
	/// <summary>
	/// Reads "stamina", "stamina1" or "stamina2" according to main.digimonNum.
	/// </summary>
	public bool Sp = false;
	/// <summary>
	/// Reads "power", "power1" or "power2" according to main.digimonNum.
	/// </summary>
	public bool At = false;
	/// <summary>
	/// Reads "TRpoints", "TRpoints1" or "TRpoints2"; the key prefix uses capital T and R.
	/// </summary>
	public bool TrPoints = false;

	/// <summary>
	/// Latch for FixedUpdate. It is set when main.recalcula is true and stays set across fixed
	/// steps until an item branch clears it. Being public, the inspector or another script can also
	/// set it to force one refresh.
	/// </summary>
	public bool rec = false;

    /// <summary>
    /// Runs once when the component first becomes active, before its first FixedUpdate. It fills
    /// the four displays for the chosen flag so they show a value before any refresh request
    /// arrives.
    /// </summary>
    public void Start() {

		// Unity runs a started coroutine up to its first yield before StartCoroutine returns, so
		// that part of main.recalculaItens has already run when the PlayerPrefs reads below
		// happen. Later parts run on later frames, after Start has returned.
		StartCoroutine(main.recalculaItens ());

		// Money: all four children get the same "dinheiro" value, e.g. 350 saved gives 350 on each
		// of the four numeralitem displays.
		if (gold == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
		}

		// Same pattern for "carne". The block re-reads the key for each child, so a value written
		// between calls would show on some children and not others, though nothing in this method
		// writes PlayerPrefs.
		if (carne == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
		}

		// Copies "maca" to all four children. This runs after the gold and carne checks, so with
		// several flags set this value overwrites theirs.
		if (maca == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
		}

		// Copies "cafe" to the four displays; an unsaved key shows 0.
		if (cafe == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
		}

		// Copies "bit" to the four displays in child order 0, 1, 2, 3.
		if (bit == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
		}

		// Red chip count from "chipR". Each chip colour has its own key, so one display object
		// shows one colour only.
		if (chipR == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
		}

		// Blue chip count from "chipB", copied to all four children.
		if (chipB == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
		}

		// Green chip count from "chipG", copied to all four children.
		if (chipG == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
		}

		// Yellow chip count from "chipY", copied to all four children.
		if (chipY == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
		}

		// From here to the orange egg, each block reads a key of the form "ovo" plus a colour name
		// and copies it to the four children, exactly like the item blocks above.
		if (ovoRed == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
		}

		// Reads "ovoGreen"; set after the red-egg check, so it takes priority over it if both
		// flags are true.
		if (ovoGreen == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
		}

		// Reads "ovoBlue" into all four displays.
		if (ovoBlue == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
		}

		// Reads "ovoPurple" into all four displays.
		if (ovoPurple == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
		}

		// Reads "ovoYellow" into all four displays.
		if (ovoYellow == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
		}

		// Reads "ovoWhite" into all four displays.
		if (ovoWhite == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
		}

		// Reads "ovoBlack" into all four displays.
		if (ovoBlack == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
		}

		// Reads "ovoLazuli" into all four displays.
		if (ovoLazuli == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
		}

		// Reads "ovoOrange", the last egg key checked; with several egg flags set, this one is
		// what remains shown.
		if (ovoOrange == true) {
			((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
			((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
			((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
			((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
		}

		//digieggs
		if(levelDigi1 == true){
			((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
			((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
			((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
			((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
		}

		// Fixed to the second slot: reads "level1" whatever main.digimonNum holds, matching what
		// the level flag shows when main.digimonNum is 1.
		if(levelDigi2 == true){
			((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
			((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
			((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
			((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
		}

		// Fixed to the third slot: reads "level2" regardless of the current main.digimonNum.
		if(levelDigi3 == true){
			((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
			((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
			((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
			((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
		}

		//hp
		if (Hp == true) {
			// Slot 0 uses the unsuffixed key "hp". The three slot checks are separate ifs rather
			// than else-ifs, but main.digimonNum can match at most one of them, so exactly one key
			// or none is read.
			if(main.digimonNum == 0){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
			}
			// Slot 1 reads "hp1"; e.g. with main.digimonNum equal to 1 and "hp1" saved as 42, all
			// four children show 42.
			if(main.digimonNum == 1){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
			}
			// Slot 2 reads "hp2". For main.digimonNum values such as 3 or -1, none of the three
			// branches runs and the displays are left unchanged.
			if(main.digimonNum == 2){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
			}
		}

		//stamina
		if (Sp == true) {
			// Stamina for slot 0 comes from the key "stamina" without a suffix.
			if(main.digimonNum == 0){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
			}
			// Slot 1 stamina from "stamina1".
			if(main.digimonNum == 1){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
			}
			// Slot 2 stamina from "stamina2"; other slot numbers write nothing here.
			if(main.digimonNum == 2){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
			}
		}

		//ataque
		if (At == true) {
			// Attack for slot 0 is stored under "power", not a name starting with "at", so
			// searches for the key must use "power".
			if(main.digimonNum == 0){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
			}
			// Slot 1 attack from "power1".
			if(main.digimonNum == 1){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
			}
			// Slot 2 attack from "power2".
			if(main.digimonNum == 2){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
			}
		}

		//pontos de treino
		if (TrPoints == true) {
			// Training points for slot 0 from "TRpoints"; PlayerPrefs keys are case-sensitive, so
			// the capital letters must match the writer's spelling.
			if(main.digimonNum == 0){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
			}
			// Slot 1 training points from "TRpoints1".
			if(main.digimonNum == 1){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
			}
			// Slot 2 training points from "TRpoints2".
			if(main.digimonNum == 2){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
			}

		}

		//lvl
		if (level == true) {
			// Slot 0 level from "level". This is the same key levelDigi1 reads, so both flags show
			// the same number for the first slot.
			if(main.digimonNum == 0){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
			}
			// Slot 1 level from "level1".
			if(main.digimonNum == 1){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
			}
			// Slot 2 level from "level2". Since this check comes after the other stat checks, a
			// level flag set together with, say, Hp leaves the level on display.
			if(main.digimonNum == 2){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
			}
		}

		//coroas de batalha
		if (coroas == true) {
			// Starting from 0 makes the count depend only on the current saved keys; without this
			// reset a second run of Start would add to the inspector value or to a previous total.
			this.numCoroas = 0;
			// Holds the key name for the current loop pass; it is rebuilt every iteration, so its
			// initial null is never read.
			string temp = null;
			// The loop runs for i from 1 to 29, so it checks "challenge1" through "challenge29",
			// 29 keys in all; no "challenge0" or "challenge30" key is ever read.
			for(int i = 1;i<30;i++){
				// Builds names such as "challenge7" from the loop index, with no zero padding.
				temp = "challenge" + i.ToString();
				// Only an exact value of 1 counts. An unsaved key gives 0, and any other stored
				// value such as 2 is skipped. Example: "challenge3", "challenge8" and
				// "challenge21" set to 1 and the rest absent give numCoroas = 3, which is then
				// shown on all four children.
				if(PlayerPrefs.GetInt(temp)==1)this.numCoroas++;
			}
			((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = this.numCoroas;
			((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = this.numCoroas;
			((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = this.numCoroas;
			((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = this.numCoroas;
		}


	}

    /// <summary>
    /// Runs on every physics step. It does nothing unless a refresh has been requested through
    /// main.recalcula or rec, so most steps only evaluate the two conditions.
    /// </summary>
    public void FixedUpdate() {

		// Copies the shared request into this instance's own latch. While main.recalcula stays
		// true, rec is set again on each step, so the displays keep being re-read on every step
		// during that time.
		if (main.recalcula == true)
						rec = true;

				// Holds every re-read below. The blocks repeat the same flag checks and keys as
				// Start, so a key renamed in one method must be renamed in the other too.
				if (rec == true) {

			//dinheiro
			if (gold == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("dinheiro");
				// Clearing the latch inside the branch means the money display refreshes once per
				// request; the next refresh waits until main.recalcula or another script sets rec
				// again.
				rec = false;
			}

			//carne
			if (carne == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("carne");
				// Same one-shot clear for the "carne" display.
				rec = false;
			}

			//maca
			if (maca == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("maca");
				// One-shot clear after re-reading "maca".
				rec = false;
			}

			//cafe
			if (cafe == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("cafe");
				// One-shot clear after re-reading "cafe".
				rec = false;
			}

			//bit
			if (bit == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("bit");
				// One-shot clear after re-reading "bit".
				rec = false;
			}

			//chipR
			if (chipR == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipR");
				// One-shot clear after re-reading "chipR".
				rec = false;
			}

			//chipB
			if (chipB == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipB");
				// One-shot clear after re-reading "chipB".
				rec = false;
			}

			//chipG
			if (chipG == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipG");
				// One-shot clear after re-reading "chipG".
				rec = false;
			}

			//chipY
			if (chipY == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("chipY");
				// One-shot clear after re-reading "chipY".
				rec = false;
			}

			//ovoRed
			if (ovoRed == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoRed");
				// One-shot clear after re-reading "ovoRed". Clearing here does not stop the later
				// checks in this same pass, since they test their own flags, not rec.
				rec = false;
			}

			//ovoGreen
			if (ovoGreen == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoGreen");
				// One-shot clear after re-reading "ovoGreen".
				rec = false;
			}

			//ovoBlue
			if (ovoBlue == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlue");
				// One-shot clear after re-reading "ovoBlue".
				rec = false;
			}

			//ovoPurple
			if (ovoPurple == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoPurple");
				// One-shot clear after re-reading "ovoPurple".
				rec = false;
			}

			//ovoYellow
			if (ovoYellow == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoYellow");
				// One-shot clear after re-reading "ovoYellow".
				rec = false;
			}

			//ovoWhite
			if (ovoWhite == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoWhite");
				// One-shot clear after re-reading "ovoWhite".
				rec = false;
			}

			//ovoBlack
			if (ovoBlack == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoBlack");
				// One-shot clear after re-reading "ovoBlack".
				rec = false;
			}

			//ovoLazuli
			if (ovoLazuli == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoLazuli");
				// One-shot clear after re-reading "ovoLazuli".
				rec = false;
			}

			//ovoOrange
			if (ovoOrange == true) {
				((numeralitem)this.gameObject.transform.GetChild (0).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
				((numeralitem)this.gameObject.transform.GetChild (1).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
				((numeralitem)this.gameObject.transform.GetChild (2).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
				((numeralitem)this.gameObject.transform.GetChild (3).GetComponent (typeof(numeralitem))).numero = PlayerPrefs.GetInt ("ovoOrange");
				// One-shot clear after re-reading "ovoOrange".
				rec = false;
			}

			//digieggs
			if(levelDigi1 == true){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				// Refreshes the fixed slot-0 level from "level", then clears the latch like the
				// item branches.
				rec = false;
			}
			
			if(levelDigi2 == true){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				// Refreshes the fixed slot-1 level from "level1", then clears the latch.
				rec = false;
			}
			
			if(levelDigi3 == true){
				((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				// Refreshes the fixed slot-2 level from "level2", then clears the latch.
				rec = false;
			}
			
			//hp
			if (Hp == true) {
				// The stat branches from here on do not assign rec. On an object with only stat
				// flags, rec stays true once set, so its displays are re-read from PlayerPrefs on
				// every later fixed step and follow changes to main.digimonNum without a new
				// request.
				if(main.digimonNum == 0){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp");
				}
				// Slot 1 HP re-read from "hp1".
				if(main.digimonNum == 1){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp1");
				}
				// Slot 2 HP re-read from "hp2"; other slot numbers leave the displays as they
				// were.
				if(main.digimonNum == 2){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("hp2");
				}
			}
			
			//stamina
			if (Sp == true) {
				// Slot 0 stamina re-read from "stamina".
				if(main.digimonNum == 0){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina");
				}
				// Slot 1 stamina re-read from "stamina1".
				if(main.digimonNum == 1){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina1");
				}
				// Slot 2 stamina re-read from "stamina2".
				if(main.digimonNum == 2){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("stamina2");
				}
			}
			
			//ataque
			if (At == true) {
				// Slot 0 attack re-read from "power".
				if(main.digimonNum == 0){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power");
				}
				// Slot 1 attack re-read from "power1".
				if(main.digimonNum == 1){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power1");
				}
				// Slot 2 attack re-read from "power2".
				if(main.digimonNum == 2){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("power2");
				}
			}
			
			//pontos de treino
			if (TrPoints == true) {
				// Slot 0 training points re-read from "TRpoints".
				if(main.digimonNum == 0){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints");
				}
				// Slot 1 training points re-read from "TRpoints1".
				if(main.digimonNum == 1){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints1");
				}
				// Slot 2 training points re-read from "TRpoints2".
				if(main.digimonNum == 2){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("TRpoints2");
				}
			}
			
			//lvl
			if (level == true) {
				// Slot 0 level re-read from "level". As with the other stat branches, the latch is
				// left set after this read.
				if(main.digimonNum == 0){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level");
				}
				// Slot 1 level re-read from "level1".
				if(main.digimonNum == 1){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level1");
				}
				// Slot 2 level re-read from "level2"; this is the last check, so its value is what
				// remains if several stat flags are set.
				if(main.digimonNum == 2){
					((numeralitem)this.gameObject.transform.GetChild(0).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
					((numeralitem)this.gameObject.transform.GetChild(1).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
					((numeralitem)this.gameObject.transform.GetChild(2).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
					((numeralitem)this.gameObject.transform.GetChild(3).GetComponent(typeof(numeralitem))).numero = PlayerPrefs.GetInt("level2");
				}
			}

				}
    }
}
