/*
 * Places the two habitat objects from saved flags at scene start, and holds the habitat choice
 * shared with the egg scripts.
 */
using UnityEngine;

[System.Serializable]
public class mainPen : MonoBehaviour
{
    public GameObject habitat2;
    public GameObject habitat1;
    /// <summary>
    /// 0 means no habitat is chosen; the egg click handlers act on 1 or 2 and reset it to 0.
    /// </summary>
    public static int habitatEscolhido = 0;

    public void Start()
    {
        if ((PlayerPrefs.GetInt("habitat1")) == 1)
        {
            float _
                = habitat2.transform.position.y + 15; var _1
                = habitat2.transform.position; _1.y = _; habitat2.transform.position= (_1);
        }
        if ((PlayerPrefs.GetInt("habitat2")) == 1)
        {
            float _2
                = habitat1.transform.position.y + 15; var _3
                = habitat1.transform.position; _3.y = _2; habitat1.transform.position= (_3);
        }
    }

    public void Update()
    {
    }
}
