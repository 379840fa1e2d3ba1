/*
 * Slides its object left by 0.1 units each physics step and loads scene 98 once x falls below -9.
 */
using UnityEngine;

public class voandoAbertura : MonoBehaviour {

	// Use this for initialization
	public void Start () {
        Invoke("denovo", 5);
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
    public void FixedUpdate() {
        Vector3 pos = gameObject.transform.position;
        pos.x = gameObject.transform.position.x - 0.1f;
        gameObject.transform.position = pos;
        // Starting from x = 10, this happens after about 191 steps, since 10 - 0.1 × 191 = -9.1.
        if (gameObject.transform.position.x < -9)
            Application.LoadLevel(98);
        
    }
    public void denovo() {
        
    }

    /// <summary>
    /// Moves the object to (10, 2, 0) in three separate writes. Each write first reads the current
    /// position, so the other two axes keep their values.
    /// </summary>
    public void Main()
    {
        int x = 10;
        Vector3 pos = gameObject.transform.position;
        pos.x = x;
        gameObject.transform.position = pos;
        x = 2;
        pos = gameObject.transform.position;
        pos.y = x;
        gameObject.transform.position = pos;
        x = 0;
        pos = gameObject.transform.position;
        pos.z = x;
        gameObject.transform.position = pos;
    }
}
