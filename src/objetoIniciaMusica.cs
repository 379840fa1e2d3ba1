using UnityEngine;

/// <summary>
/// Persistent music object that keeps only one copy across scene loads.
/// </summary>
public class objetoIniciaMusica : MonoBehaviour 
{
	public GameObject[] aux;
	public GameObject aux1;
	public string nomeAudioPrincipal;
	private static objetoIniciaMusica principal;
	void Start () 
	{
		if(principal == null)
			principal = this;
		DontDestroyOnLoad(gameObject);
		if(PlayerPrefs.GetInt("Som") == 1)
		audio.Play();
	}
	void FixedUpdate()
	{	

		aux = GameObject.FindGameObjectsWithTag("audio");
		// If another "audio"-tagged object already exists, the newer copy removes itself so the music
		// never plays twice.
		if(aux.Length>1 && principal != this)
		{	
			Destroy(gameObject);
		}
		aux1 = GameObject.Find(nomeAudioPrincipal);
		// The music also stops once the scene no longer holds the object named in
		// nomeAudioPrincipal.
		if(aux1 == null)
		{
			Destroy(gameObject);
		}
	}
}
