/*
 * Places the explorer button for one pen and starts an explorer outing when it is clicked.
 * habitatNUM (0, 1 or 2) picks which pen's "habitatN..." PlayerPrefs keys are read, and Start
 * records the button's home position. On each frame the button sits at home, fully opaque, when
 * that pen has no outing of any kind. It moves to a fixed spot for that pen while the explorer
 * outing runs. It moves 10 units above home while another kind of outing runs. A click stores the
 * current time and raises the explorer flag, which Habitat2 reads for pen 2 to draw its 900-second
 * bar.
 */
using System;
using UnityEngine;
//funcao do botao explorer
[System.Serializable]
public class botaoExplorer : MonoBehaviour {
	public int habitatNUM;
	public float y;
	public float x;

	/// <summary>
	/// The home position is captured once here, so moving the button in the editor after Start has
	/// no effect on where it returns.
	/// </summary>
	public virtual void Start () {
		y=this.gameObject.transform.position.y;
		x=this.gameObject.transform.position.x;
	}
	/// <summary>
	/// Each pen's block is guarded by habitatNUM, so only one of the three blocks acts on a given
	/// button.
	/// </summary>
	public virtual void Update () {
		//verifica se o habitat esta livre caso sim sinaliza o botao ativo
		if (habitatNUM==0 && PlayerPrefs.GetInt("habitat0saiuMiner")==0 && PlayerPrefs.GetInt("habitat0saiuExplorer")==0 && PlayerPrefs.GetInt("habitat0saiuHacker")==0)
		{
			// Alpha is set to 1, so the button is fully opaque when it can be used.
			int alpha2=1;
			Color tempColor2 = this.gameObject.GetComponent<SpriteRenderer>().color;
			tempColor2.a = alpha2;
			this.gameObject.GetComponent<SpriteRenderer>().color = tempColor2;
			float floor3 = y;
			Vector3 temp3 = this.gameObject.transform.position;
			temp3.y = floor3;
			this.gameObject.transform.position = temp3;

			float floor4 = x;
			Vector3 temp4 = this.gameObject.transform.position;
			temp4.x = floor4;
			this.gameObject.transform.position = temp4;
		}else
		if (habitatNUM==0)
		if (PlayerPrefs.GetInt("habitat0saiuExplorer")==1){
			// In the nested ifs above, the else binds to the inner flag check. The whole pair runs
			// only when habitatNUM is 0 and some outing is active: explorer outing gives the fixed
			// spot (-6.35, 1.09), any other outing moves the button up.
			float floor2 = -6.35f;
			Vector3 temp2 = this.gameObject.transform.position;
			temp2.x = floor2;
			this.gameObject.transform.position = temp2;
			float floor =1.09f;
			Vector3 temp = this.gameObject.transform.position;
			temp.y = floor;
			this.gameObject.transform.position = temp;
		}else{
			// A miner or hacker outing is running here, so the button is lifted 10 units above its
			// home y.
			float floor =y+10;
			Vector3 temp = this.gameObject.transform.position;
			temp.y = floor;
			this.gameObject.transform.position = temp;
			
			float floor2 = x;
			Vector3 temp2 = this.gameObject.transform.position;
			temp2.x = floor2;
			this.gameObject.transform.position = temp2;
		}
		if (habitatNUM==1 && PlayerPrefs.GetInt("habitat1saiuMiner")==0 && PlayerPrefs.GetInt("habitat1saiuExplorer")==0 && PlayerPrefs.GetInt("habitat1saiuHacker")==0)
		{
			int alpha2=1;
			Color tempColor2 = this.gameObject.GetComponent<SpriteRenderer>().color;
			tempColor2.a = alpha2;
			this.gameObject.GetComponent<SpriteRenderer>().color = tempColor2;
			float floor3 = y;
			Vector3 temp3 = this.gameObject.transform.position;
			temp3.y = floor3;
			this.gameObject.transform.position = temp3;
			
			float floor4 = x;
			Vector3 temp4 = this.gameObject.transform.position;
			temp4.x = floor4;
			this.gameObject.transform.position = temp4;
		}else
		if (habitatNUM==1)
		if (PlayerPrefs.GetInt("habitat1saiuExplorer")==1){
			// Pen 1's fixed spot while its explorer outing runs, using the same nested structure
			// as pen 0.
			float floor2 = -3.59f;
			Vector3 temp2 = this.gameObject.transform.position;
			temp2.x = floor2;
			this.gameObject.transform.position = temp2;
			float floor =-3.71f;
			Vector3 temp = this.gameObject.transform.position;
			temp.y = floor;
			this.gameObject.transform.position = temp;
		}else{
			// Pen 1 has a miner or hacker outing, so the button is lifted 10 units.
			float floor =y+10;
			Vector3 temp = this.gameObject.transform.position;
			temp.y = floor;
			this.gameObject.transform.position = temp;
			
			float floor2 = x;
			Vector3 temp2 = this.gameObject.transform.position;
			temp2.x = floor2;
			this.gameObject.transform.position = temp2;
		}
		if (habitatNUM==2 && PlayerPrefs.GetInt("habitat2saiuMiner")==0 && PlayerPrefs.GetInt("habitat2saiuExplorer")==0 && PlayerPrefs.GetInt("habitat2saiuHacker")==0)
		{
			int alpha2=1;
			Color tempColor2 = this.gameObject.GetComponent<SpriteRenderer>().color;
			tempColor2.a = alpha2;
			this.gameObject.GetComponent<SpriteRenderer>().color = tempColor2;
			float floor3 = y;
			Vector3 temp3 = this.gameObject.transform.position;
			temp3.y = floor3;
			this.gameObject.transform.position = temp3;
			
			float floor4 = x;
			Vector3 temp4 = this.gameObject.transform.position;
			temp4.x = floor4;
			this.gameObject.transform.position = temp4;
		}else
		if (habitatNUM==2)
		if (PlayerPrefs.GetInt("habitat2saiuExplorer")==1){
			// Pen 2's fixed spot while its explorer outing runs.
			float floor2 = -2.05f;
			Vector3 temp2 = this.gameObject.transform.position;
			temp2.x = floor2;
			this.gameObject.transform.position = temp2;
			float floor =1;
			Vector3 temp = this.gameObject.transform.position;
			temp.y = floor;
			this.gameObject.transform.position = temp;
		}else{
			// Pen 2 has a miner or hacker outing, so the button is lifted 10 units.
			float floor =y+10;
			Vector3 temp = this.gameObject.transform.position;
			temp.y = floor;
			this.gameObject.transform.position = temp;
			
			float floor2 = x;
			Vector3 temp2 = this.gameObject.transform.position;
			temp2.x = floor2;
			this.gameObject.transform.position = temp2;
		}
	}
	/// <summary>
	/// Starts an outing only when the pen has none of the three running. Pens 1 and 2 also require
	/// the pen to be occupied and not hatching an egg. Pen 0 checks only the outing flags.
	/// </summary>
	public virtual void OnMouseDown () {
		if (habitatNUM==0 && PlayerPrefs.GetInt("habitat0saiuMiner")==0 && PlayerPrefs.GetInt("habitat0saiuExplorer")==0 && PlayerPrefs.GetInt("habitat0saiuHacker")==0)
		{
			// The time is stored as a culture-formatted string, which Habitat2 reads back with
			// DateTime.Parse for pen 2.
			PlayerPrefs.SetString("habitat0inicioExplorer",System.DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat0saiuExplorer",1);
		}
		if (habitatNUM==1 && PlayerPrefs.GetInt("habitat1ovoChocando")==0 && PlayerPrefs.GetInt("habitat1Ocupado")==1 && PlayerPrefs.GetInt("habitat1saiuMiner")==0 && PlayerPrefs.GetInt("habitat1saiuExplorer")==0 && PlayerPrefs.GetInt("habitat1saiuHacker")==0)
		{
			PlayerPrefs.SetString("habitat1inicioExplorer",System.DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat1saiuExplorer",1);
		}
		if (habitatNUM==2 && PlayerPrefs.GetInt("habitat2ovoChocando")==0 && PlayerPrefs.GetInt("habitat2Ocupado")==1 && PlayerPrefs.GetInt("habitat2saiuMiner")==0 && PlayerPrefs.GetInt("habitat2saiuExplorer")==0 && PlayerPrefs.GetInt("habitat2saiuHacker")==0)
		{
			PlayerPrefs.SetString("habitat2inicioExplorer",System.DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat2saiuExplorer",1);
		}
	}
}
