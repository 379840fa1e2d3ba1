/*
 * Sets mainB.evoGauge back to 0 whenever this object starts.
 */
using UnityEngine;

public class resetaEvoGauge : MonoBehaviour 
{

	void Start () 
	{	
		mainB.evoGauge = 0;
	}
	
	void Update ()
	{
	
	}
}
