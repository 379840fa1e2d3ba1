/*
 * Fires a burst of tiro copies from the digimon's position when clicked. The burst size is chosen
 * by a shared counter, roleta, that sweeps from 0 toward 100 and wraps. Clicks do nothing for the
 * first 3 seconds after Start. After that, each accepted click adds one to mainAT.tiros, which
 * mainAT turns into the bonus.
 */
using UnityEngine;

[System.Serializable]
public class botaoAtirarAT : MonoBehaviour
{
	public GameObject tiro;
	public GameObject digimon;
	/// <summary>
	/// Static, so every instance shares it and it is read at click time; Start resets it to 0.
	/// </summary>
	public static float roleta;
	/// <summary>
	/// Stays false until comeca runs, which Start schedules 3 seconds later.
	/// </summary>
	public bool podeatirar;

	public virtual void Start ()
	{
		botaoAtirarAT.roleta = 0;
		this.Invoke("comeca", 3);
	}

	public virtual void Update ()
	{
		// Advances 1.5 per frame, so the sweep speed depends on frame rate. From 99 the next step
		// reaches 100.5 and the check below wraps it to 0, so stored values stay between 0 and 99.
		botaoAtirarAT.roleta = botaoAtirarAT.roleta + 1.5f;
		if (!(botaoAtirarAT.roleta <= 100)) botaoAtirarAT.roleta = 0;
	}

	public virtual void OnMouseDown ()
	{
		if (this.podeatirar) {
			// The four ranges here and below are contiguous and do not overlap: roleta up to 40
			// gives 1 shot, above 40 up to 60 gives 3, above 60 up to 90 gives 5, and above 90 up
			// to 100 gives 8. Shots spawn 1 unit lower on z than the digimon, spread leftward in
			// 0.1 steps from x + 0.1.
			if (!(botaoAtirarAT.roleta > 40)) Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x + 0.1f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
			if (!(botaoAtirarAT.roleta <= 40) && !(botaoAtirarAT.roleta > 60)) {
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x + 0.1f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.1f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
			}
			if (!(botaoAtirarAT.roleta <= 60) && !(botaoAtirarAT.roleta > 90)) {
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x + 0.1f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.1f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.2f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.3f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
			}
			if (!(botaoAtirarAT.roleta <= 90) && !(botaoAtirarAT.roleta > 100)) {
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x + 0.1f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.1f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.2f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.3f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.4f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.5f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(this.tiro, new Vector3(this.digimon.transform.position.x - 0.6f, this.digimon.transform.position.y, this.digimon.transform.position.z - 1), Quaternion.identity);
			}
			// Counted once per accepted click, not per shot, so an 8-shot burst costs the same as
			// a single shot.
			mainAT.tiros++;
		}
	}

	public virtual void comeca ()
	{
		this.podeatirar = true;
	}
}
