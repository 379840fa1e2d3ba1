/*
 * An empty MonoBehaviour: Start and Update do nothing.
 */
using System;
using UI = UnityEngine.UI;

[Serializable]
public class NewBehaviourScript : UnityEngine.MonoBehaviour
{
	public virtual void Start ()
	{
	
	}
	
	public virtual void Update ()
	{
	
	}
}
