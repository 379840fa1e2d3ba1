using UnityEngine;

/// <summary>
/// Holds the chosen shop section; reset to "nada" whenever this object starts.
/// </summary>
public class MainShop : MonoBehaviour {

	public  static string shopPrincipalEscolhido;

	// Use this for initialization
	void Start () {

		shopPrincipalEscolhido = "nada";

	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
