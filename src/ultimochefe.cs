/*
 * Spawns a fantasma copy ten seconds after start, three units left of this object and one unit
 * lower in z. Once that copy is destroyed, it waits another ten seconds and spawns again, so this
 * spawner keeps at most one copy alive.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class ultimochefe : MonoBehaviour 
{
    public GameObject fantasma;
    public GameObject clone;
    public bool chamou = false;

    void Start () 
    {
        StartCoroutine (chama());
    }
    

    void FixedUpdate ()
    {
        if( (chamou) && (clone==null) )
        {
            // Clearing chamou first stops later FixedUpdate calls from starting extra coroutines
            // during the ten-second wait.
            chamou=false;
            StartCoroutine (chama());
        }
    }

    public virtual IEnumerator chama()
    {
        yield return new WaitForSeconds (10);

        clone = Instantiate (fantasma, (new Vector3(transform.position.x-3, transform.position.y, transform.position.z-1)), Quaternion.identity) as GameObject;
        chamou=true;
    }

}
