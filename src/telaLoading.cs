/*
 * Shrinks the object's x and y scale to 0.6, then destroys it after a random delay of 0.1 to 1
 * second.
 */
using System;
using UnityEngine;

[Serializable]
public class telaLoading : MonoBehaviour
{
    public virtual void Start ()
    {
    	Vector3 temp = this.gameObject.transform.localScale;
    	temp.x = 0.6f;
    	this.gameObject.transform.localScale = temp;
    	temp = this.gameObject.transform.localScale;
        temp.y = 0.6f;
        this.gameObject.transform.localScale = temp;
        // Invoke finds sumindo by name, so renaming that method breaks the delay.
        Invoke ("sumindo", UnityEngine.Random.Range (0.1f, 1f));
    }

    public virtual void Update ()
    {
    }

    public virtual void sumindo ()
    {
    	Destroy(this.gameObject);
    }

    public virtual void Main ()
    {}
}
