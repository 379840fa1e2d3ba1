/*
 * Slides the camera horizontally between screens, starting from x = 70. While a static transition
 * flag is set and the static posicao has moved in that direction, each physics step shifts the
 * camera by velocidade until it passes posx plus or minus distanciaDeTelas. The flag then clears,
 * the reached x becomes the new base and posicaoant catches up.
 */
using System;
using UnityEngine;

[Serializable]
public class navegacao : MonoBehaviour
{
	[NonSerialized]
	public static bool transicaoEsquerda;
	[NonSerialized]
	public static bool transicaoDireita;
	public GameObject cam;
	public int quantidadeDeTelas;
	[NonSerialized]
	public static int qtn;
	[NonSerialized]
	public static int posicao = 1;
	public float velocidade = 0.5f;
	public int posicaoant;
	public float posx;
	public int distanciaDeTelas= 30;
	// Use this for initialization
	void Start ()
	{
		posicao = 1;
		posicaoant = 1;
		transicaoEsquerda = false;
		transicaoDireita = false;
		qtn = quantidadeDeTelas;
		Vector3 camPos = cam.transform.position;
		camPos.x = 70;
		cam.transform.position = camPos;
		posx = 70;
	}
	
	void FixedUpdate ()
	{
		Debug.Log(posicao);
		if(transicaoDireita && posicao>posicaoant){
			if(cam.transform.position.x<posx + distanciaDeTelas){
				Vector3 camPos = cam.transform.position;
				camPos.x += velocidade;
				cam.transform.position = camPos;
			}
			else{
				transicaoDireita = false;
				// The new base is the actual camera x, not posx + distanciaDeTelas. With
				// velocidade 0.5 and a distance of 30, the camera lands on 100 after 60 steps. A
				// step size that does not divide the distance evenly carries its overshoot into
				// the next screen.
				posx = cam.transform.position.x;
				posicaoant = posicao;
			}
		}
		if(transicaoEsquerda && posicao<posicaoant){
			if(cam.transform.position.x>posx - distanciaDeTelas){
				Vector3 camPos = cam.transform.position;
				camPos.x -= velocidade;
				cam.transform.position = camPos;
			}
			else{
				transicaoEsquerda = false;
				posx = cam.transform.position.x;
				posicaoant = posicao;
			}
		}
	}
}
