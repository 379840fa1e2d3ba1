/*
 * Lets the player choose an egg by clicking it. A click runs a coroutine that checks the colour
 * string and, for colours with a crown requirement, the shared numCoroas.coroas total. On success
 * it spawns an effect and waits a second. It then stores the colour in PlayerPrefs under
 * "QualOvo", raises the static NovoOvo flag and loads scene 51. Separately, every fixed step adds
 * adicionarCoroas to that shared total.
 */
using System;
using System.Collections.Generic;
using UI = UnityEngine.UI;

[Serializable]
public class AbrindoOvo : UnityEngine.MonoBehaviour
{
	public bool animacao;
	public string qualCor;
	public static bool NovoOvo;
	public UnityEngine.GameObject efeito;
	public int adicionarCoroas;
	
	public virtual void  Start ()
	{
	
	}
	
	public virtual void  FixedUpdate ()
	{
		// Runs on every physics step, so the total grows by adicionarCoroas per step; with 0 it
		// stays unchanged.
		numCoroas.coroas = numCoroas.coroas + adicionarCoroas;
		
	}
	
	/// <summary>
	/// Unity runs OnMouseDown as a coroutine because it returns IEnumerator, so the waits below
	/// pause only this method. "vermelho" and "amarelo" have no threshold, while "azul", "verde"
	/// and "roxo" need at least 10, 15 and 20 crowns. For example, 12 crowns opens "azul" but not
	/// "verde", and any other string does nothing.
	/// </summary>
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
		
		if(qualCor == "vermelho")
			{
				// The effect is placed 2 units above the egg and 1 unit lower on z.
				UnityEngine.Object.Instantiate(efeito, new UnityEngine.Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 2, gameObject.transform.position.z - 1), UnityEngine.Quaternion.identity);
				yield return new UnityEngine.WaitForSeconds(1);
				// The scene load is deferred by 0.1 s, so the PlayerPrefs write and the NovoOvo
				// flag below are set before it happens.
				Invoke("chamaProxFase", 0.1f);
				UnityEngine.PlayerPrefs.SetString("QualOvo", this.qualCor);
				NovoOvo = true;
			}
		
		if(qualCor == "azul")
			{
				if(numCoroas.coroas >= 10)
					{
						UnityEngine.Object.Instantiate(efeito, new UnityEngine.Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 2, gameObject.transform.position.z - 1), UnityEngine.Quaternion.identity);
						yield return new UnityEngine.WaitForSeconds(1);
						Invoke("chamaProxFase", 0.1f);
						UnityEngine.PlayerPrefs.SetString("QualOvo", this.qualCor);
						NovoOvo = true;
					}
			}
		
		if(qualCor == "verde")
			{
				if(numCoroas.coroas >= 15)
					{
						UnityEngine.Object.Instantiate(efeito, new UnityEngine.Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 2, gameObject.transform.position.z - 1), UnityEngine.Quaternion.identity);
						yield return new UnityEngine.WaitForSeconds(1);
						Invoke("chamaProxFase", 0.1f);
						UnityEngine.PlayerPrefs.SetString("QualOvo", this.qualCor);
						NovoOvo = true;
					}
			}
		
		if(qualCor == "roxo")
			{
				if(numCoroas.coroas >= 20)
					{
						UnityEngine.Object.Instantiate(efeito, new UnityEngine.Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 2, gameObject.transform.position.z - 1), UnityEngine.Quaternion.identity);
						yield return new UnityEngine.WaitForSeconds(1);
						Invoke("chamaProxFase", 0.1f);
						UnityEngine.PlayerPrefs.SetString("QualOvo", this.qualCor);
						NovoOvo = true;
					}
			}
		if(qualCor == "amarelo")
			{
				UnityEngine.Object.Instantiate(efeito, new UnityEngine.Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 2, gameObject.transform.position.z - 1), UnityEngine.Quaternion.identity);
				yield return new UnityEngine.WaitForSeconds(1);
				Invoke("chamaProxFase", 0.1f);
				UnityEngine.PlayerPrefs.SetString("QualOvo", this.qualCor);
				NovoOvo = true;
			}
	}
	public void  chamaProxFase ()
	{
		// Loads by build index 51, so reordering scenes in the build settings changes which scene
		// opens.
		UnityEngine.Application.LoadLevel(51);
	}
}
