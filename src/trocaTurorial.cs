/*
 * Steps a camera to the right in stages: each click advances flag, and each physics step slides
 * the camera toward that stage's x limit.
 */
using System;
using UnityEngine;

[Serializable]
public class trocaTurorial : MonoBehaviour
{
    public GameObject CAM;

    public float posx;

    public int flag;

    public void Start()
    {
        // Records the starting x in posx, then puts the camera at x 0.
        posx = CAM.transform.position.x;
        int num = 0;
        Vector3 position = CAM.transform.position;
        float x = (position.x = num);
        Vector3 vector = (CAM.transform.position = position);
    }

    public void FixedUpdate()
    {
        // Moves 0.6 per step while below the limit, so from 0 it stops at 23.4 after 39 steps;
        // flag 2 goes on to just past 46.99, and a flag above 2 moves nothing.
        if (flag == 1 && CAM.transform.position.x < 22.9f)
        {
            float x = CAM.transform.position.x + 0.6f;
            Vector3 position = CAM.transform.position;
            float num = (position.x = x);
            Vector3 vector = (CAM.transform.position = position);
        }
        if (flag == 2 && CAM.transform.position.x < 46.99f)
        {
            float x2 = CAM.transform.position.x + 0.6f;
            Vector3 position2 = CAM.transform.position;
            float num2 = (position2.x = x2);
            Vector3 vector2 = (CAM.transform.position = position2);
        }
    }

    public void OnMouseDown()
    {
        flag++;
        if (PlayerPrefs.GetInt("Som") == 1)
            this.audio.Play();
    }

    public void Main()
    {
    }
}
