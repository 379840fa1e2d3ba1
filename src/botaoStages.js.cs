/*
 * In Awake, when the stageSelect PlayerPrefs value is 1, destroys each GameObject listed in
 * objsDestroy.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class botaoStages : MonoBehaviour
{
	public GameObject botao;
	public GameObject cam;
	public GameObject[] objsDestroy;

	public virtual void Awake()
	{
		if (PlayerPrefs.GetInt("stageSelect") == 1)
		{
			int num = 0;
			GameObject[] array = objsDestroy;
			for (int length = array.Length; num < length; num++)
			{
				// Null entries, such as empty Inspector slots, are skipped, so a partly filled
				// array is allowed.
				if (array[num] != null)
				{
					GameObject.Destroy(array[num].gameObject);
				}
			}
		}
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
