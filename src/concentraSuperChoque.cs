/*
 * Drives a shot that travels sideways. Start sets its direction from mainB.viradoPara and its
 * speed from main.acc, and clears atira. FixedUpdate moves the shot only while atira is true.
 * Whether or not it is moving, the shot is destroyed as soon as its x leaves the range -15 to 15.
 */
using UnityEngine;

[System.Serializable]
public class concentraSuperChoque : MonoBehaviour
{
	/// <summary>
	/// True means the shot travels toward negative x.
	/// </summary>
	public bool pos;
	public float velocidade;
	public bool atira;
	public virtual void  Start ()
	{
		this.atira=false;
		if(mainB.viradoPara == "esquerda"){
			pos = true;
		}else{
			pos=false;
		}
		// The thresholds are checked in rising order and the last one exceeded wins. For example,
		// acc 45 gives 0.17, acc 96 gives 0.32, and acc 10 stays at 0.055 because each test is
		// strictly greater than.
		velocidade = 0.055f;
		
		if (main.acc>10)
						velocidade = 0.08f;
		if (main.acc>20)
						velocidade = 0.11f;
		if (main.acc>30)
						velocidade = 0.14f;
		if (main.acc>40)
						velocidade = 0.17f;
		if (main.acc>50)
						velocidade = 0.18f;
		if (main.acc>60)
						velocidade = 0.21f;
		if (main.acc>70)
						velocidade = 0.23f;
		if (main.acc>80)
						velocidade = 0.26f;
		if (main.acc>90)
						velocidade = 0.29f;
		if (main.acc>95)
						velocidade = 0.32f;
	}

	public virtual void  FixedUpdate ()
	{
		if(atira){
			if(pos){
				float newlalpha = gameObject.transform.position.x - velocidade;
				Vector3 tempvect = gameObject.transform.position;
				tempvect.x = newlalpha;
				gameObject.transform.position = tempvect;
				
				
				// This flips the sprite to face left. Once the scale is negative, the check fails,
				// so the flip happens only once.
				if(gameObject.transform.localScale.x>0){
					float newlalpha1 = gameObject.transform.localScale.x*-1;
					Vector3 tempvect1 = gameObject.transform.localScale;
					tempvect1.x = newlalpha1;
					gameObject.transform.localScale = tempvect1;
				}
			}else{
				float newlalpha = gameObject.transform.position.x + velocidade;
				Vector3 tempvect = gameObject.transform.position;
				tempvect.x = newlalpha;
				gameObject.transform.position = tempvect;
			}
		}
		
		
		// This check runs every step, even while atira is false.
		if(gameObject.transform.position.x<=15 && gameObject.transform.position.x>=-15){
				
		}else{
			Destroy(gameObject);
		}
	}
}
