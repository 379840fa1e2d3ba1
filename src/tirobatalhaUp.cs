using UnityEngine;

public class tirobatalhaUp : MonoBehaviour {

	//Script para: pular pra cima, andar pra frente

	public bool pos; //Ser espelhado? se ser for a esquerda'pos = true'
    public float velocidade;
    public float posy; //Posicao inicial no eixo y
	// Use this for initialization
	void Start () {
        posy = gameObject.transform.position.y;
        if (mainB.viradoPara == "esquerda")
			pos = true;
		else
			pos = false;

        velocidade = 0.155f;


	}
	
	// Update is called once per frame
	void Update () {

        // The shot rises 0.5 per frame until 3 units above its spawn height. This runs per frame,
        // so the speed depends on frame rate.
        if (gameObject.transform.position.y < posy + 3)
		{
			Vector3 posicao = gameObject.transform.position;
			posicao.y += 0.5f;
			gameObject.transform.position = posicao;
		}

		if(pos == true)
		{
			Vector3 posicao = gameObject.transform.position;
			posicao.x -= velocidade;
			gameObject.transform.position = posicao;
		}
		else
		{
			Vector3 posicao = gameObject.transform.position;
			posicao.x += velocidade;
			gameObject.transform.position = posicao;
		}
	
		if(  gameObject.transform.position.x > 15  ||  gameObject.transform.position.x < -15 )
			Destroy(gameObject);
	}
}
