/*
 * Handles a click that fills the next of ten slots. It adds that slot's power-of-two weight to the
 * shared total mainHacker.somaTotal, shows the slot's renderer with the zero sprite, and advances
 * the shared position mainHacker.numeroBit. After the tenth slot numeroBit is 11, which is the
 * value botaoCompila checks before it reads the total.
 */
using UnityEngine;

public class boataoUm : MonoBehaviour {
	/// <summary>
	/// Sprite given to whichever slot this click fills.
	/// </summary>
	public Sprite zero;
	/// <summary>
	/// b1 to b10 are the ten slot objects, in the order numeroBit visits them; each needs a
	/// SpriteRenderer for the casts below to find.
	/// </summary>
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject b4;
	public GameObject b5;
	public GameObject b6;
	public GameObject b7;
	public GameObject b8;
	public GameObject b9;
	public GameObject b10;
	public virtual void Start () {
	}
	public virtual void Update () {
	}
	public virtual void OnMouseDown () {
		// The sound plays on every click when the stored "Som" preference is 1, even after all ten
		// slots are filled.
		if (PlayerPrefs.GetInt ("Som") == 1) audio.Play ();
		// The nested if chain is a lookup on numeroBit: slot n adds 2 to the power n-1 to
		// somaTotal. Example: with numeroBit 4 and somaTotal 5, the click adds 8, giving 13, shows
		// b4, and numeroBit becomes 5. A value outside 1 to 10 matches no branch and changes
		// nothing.
		if (mainHacker.numeroBit == 1) {
			mainHacker.somaTotal = mainHacker.somaTotal + 1;
			(((b1.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			((((b1.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
			// Advancing the position keeps the next click from filling the same slot again.
			mainHacker.numeroBit++;
		} else {
		if (mainHacker.numeroBit == 2) {
			mainHacker.somaTotal = mainHacker.somaTotal + 2;
			(((b2.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b2.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 3) {
			mainHacker.somaTotal = mainHacker.somaTotal + 4;
			(((b3.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b3.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 4) {
			mainHacker.somaTotal = mainHacker.somaTotal + 8;
			(((b4.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b4.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 5) {
			mainHacker.somaTotal = mainHacker.somaTotal + 16;
			(((b5.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b5.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 6) {
			mainHacker.somaTotal = mainHacker.somaTotal + 32;
			(((b6.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b6.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 7) {
			mainHacker.somaTotal = mainHacker.somaTotal + 64;
			(((b7.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b7.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 8) {
			mainHacker.somaTotal = mainHacker.somaTotal + 128;
			(((b8.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b8.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 9) {
			mainHacker.somaTotal = mainHacker.somaTotal + 256;
			(((b9.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b9.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		} else {
		if (mainHacker.numeroBit == 10) {
			// The last weight is 512, so if this button fills all ten slots the total grows by
			// 1023; numeroBit is then 11 and no branch matches again.
			mainHacker.somaTotal = mainHacker.somaTotal + 512;
			(((b10.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer ).sprite = zero;
			mainHacker.numeroBit++;
			((((b10.GetComponent (typeof(SpriteRenderer)))) as SpriteRenderer )as Renderer).enabled = true;
		}	}}}}}}}}}
	}
}
