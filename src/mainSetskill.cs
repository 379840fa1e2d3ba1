using UnityEngine;

/// <summary>
/// Resets the two skill-slot flags so each visit to this screen starts a fresh pick.
/// </summary>
public class mainSetskill : MonoBehaviour {

	public static bool skill1;
	public static bool skill2;

	// Use this for initialization
	public void Start () {
		skill1=false;
		skill2=false;
		// "nada" matches no skill name, so no icon shows as chosen until one is clicked.
		main.tiro1="nada";
		main.tiro2="nada";
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
