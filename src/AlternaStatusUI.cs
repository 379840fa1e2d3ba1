/*
 * Swaps two UI objects by squeezing the open one to zero width and then stretching the other out
 * to 1.458. Width changes in x steps of 0.07, with a wait of velocidade between steps. Start hides
 * UI2, so UI is the one shown first. Each click presses the button itself to 0.8 scale, and
 * animacao restores it 0.1 s later.
 */
using System;
using System.Collections.Generic;
using UI = UnityEngine.UI;

[Serializable]
public class AlternaStatusUI : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject UI;
	public UnityEngine.GameObject UI2;
	/// <summary>
	/// Seconds waited between 0.07 steps. For example, 0.01 gives 21 steps per bar, about 0.2 s
	/// each way plus frame time.
	/// </summary>
	public float velocidade;
	public bool clicaUmaVez = true;
	public bool evitarmuitoclick = true;
	
	public virtual void  Start ()
	{
		// An x-scale of 0 collapses UI2, so only UI is visible at start.
		var escala = UI2.transform.localScale;
		escala.x = 0;
		UI2.transform.localScale = escala;
	}
	public virtual void Update ()
	{
		
	}
	
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
		UnityEngine.Vector3 escala;
		escala = gameObject.transform.localScale;
		escala.x = 0.8f;
		gameObject.transform.localScale = escala;
		escala = gameObject.transform.localScale;
		escala.y = 0.8f;
		gameObject.transform.localScale = escala;
		
		Invoke("animacao", 0.1f);
		// Clicks within 0.5 s are ignored, and a later click plays the sound but starts no swap
		// until the running one has finished.
		if(evitarmuitoclick)
			{
				// audio is the legacy Component shortcut to the AudioSource on this object.
				audio.Play();
				evitarmuitoclick = false;
				Invoke("podeclicar", 0.5f);
	            if(clicaUmaVez)
					{
	                    clicaUmaVez = false;
						// The bar that is currently open sets the direction: a positive UI width
						// means UI closes and UI2 opens, otherwise the reverse.
						if(UI.transform.localScale.x > 0)
							{
			                    while(UI.transform.localScale.x > 0)
									{
										escala = UI.transform.localScale;
										escala.x -= 0.07f;
										UI.transform.localScale = escala;
					                    yield return new UnityEngine.WaitForSeconds(velocidade);
					                }
								// Subtracting 0.07 can go below zero (e.g. 0.028 - 0.07), so the
								// width is clamped to exactly 0.
								escala = UI.transform.localScale;
								escala.x = 0;
								UI.transform.localScale = escala;
			                    while(UI2.transform.localScale.x < 1.458f)
									{
										escala = UI2.transform.localScale;
										escala.x += 0.07f;
										UI2.transform.localScale = escala;
					                    yield return new UnityEngine.WaitForSeconds(velocidade);
					                }
								// Growth stops only after passing 1.458 (21 steps from 0 reach
								// 1.47), so the width is set back to exactly 1.458.
								escala = UI2.transform.localScale;
								escala.x = 1.458f;
								UI2.transform.localScale = escala;
				
			
							}
	                    else
							{
								while(UI2.transform.localScale.x > 0)
									{
										escala = UI2.transform.localScale;
										escala.x -= 0.07f;
										UI2.transform.localScale = escala;
					                    yield return new UnityEngine.WaitForSeconds(velocidade);
					                }
								escala = UI2.transform.localScale;
								escala.x = 0;
								UI2.transform.localScale = escala;
			                    while(UI.transform.localScale.x < 1.458f)
									{
										escala = UI.transform.localScale;
										escala.x += 0.07f;
										UI.transform.localScale = escala;
					                    yield return new UnityEngine.WaitForSeconds(velocidade);
					                }
								escala = UI.transform.localScale;
								escala.x = 1.458f;
								UI.transform.localScale = escala;
				
							}
	                    
		            // Reached only after both loops finish, which is what lets the next swap
		            // start.
		            clicaUmaVez = true;
	                }
			}
	}
	
	public void  podeclicar ()
	{
		evitarmuitoclick = true;
	}
	
	
	/// <summary>
	/// Undoes the 0.8 press scale set in OnMouseDown.
	/// </summary>
	public void  animacao ()
	{
		var escala = gameObject.transform.localScale;
		escala.x = 1;
		gameObject.transform.localScale = escala;
		escala = gameObject.transform.localScale;
		escala.y = 1;
		gameObject.transform.localScale = escala;
	}
	
}
