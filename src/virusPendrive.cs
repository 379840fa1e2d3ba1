/*
 * Positions an icon once at start: it first moves 20 units right, then 20 units left for each of
 * its virus1, virus2 and virus3 flags whose temVirus1/2/3 preference is 1.
 */
using UnityEngine;

public class virusPendrive : MonoBehaviour {
    public bool virus1 = false;
    public bool virus2 = false;
    public bool virus3 = false;
	// Use this for initialization
	public void Start () {
        // With one matching flag the net move is zero, so the icon stays in place. With two
        // matching flags it ends up 20 units left of its start.
        mudaX(gameObject.transform.position.x + 20);
        if (virus1 && PlayerPrefs.GetInt("temVirus1") == 1)
        {
            mudaX(gameObject.transform.position.x - 20);
        }
        if (virus2 && PlayerPrefs.GetInt("temVirus2") == 1)
        {
            mudaX(gameObject.transform.position.x - 20);
        }
        if (virus3 && PlayerPrefs.GetInt("temVirus3") == 1)
        {
            mudaX(gameObject.transform.position.x - 20);
        }
	}
	
	public void FixedUpdate () {
	    
	}

    private void mudaX(float x) {
        Vector3 pos = gameObject.transform.position;
        pos.x = x;
        gameObject.transform.position = pos;
    }
}
