/*
 * Destroys its object on the first frame that the static flag someb is true, so setting that one
 * flag clears every instance.
 */
using System;
using UI = UnityEngine.UI;


[Serializable]
public class explosao : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Static, so all instances share it; the value outlives scene loads and this class never
	/// resets it.
	/// </summary>
	public static bool someb;
	
	public virtual void  Start ()
	{
	
	}
	
	public virtual void  Update ()
	{
		if(someb)UnityEngine.Object.Destroy(gameObject);
	}
}
