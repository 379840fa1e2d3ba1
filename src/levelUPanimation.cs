/*
 * Holds two GameObject references; its Start and FixedUpdate do nothing.
 */
using UnityEngine;

public class levelUPanimation : MonoBehaviour
{
    public GameObject levelPrefab;
    public GameObject level;

    public void Start ()
    {

    }

    public void FixedUpdate()
    {

    }
}
