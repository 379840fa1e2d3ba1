/*
 * Every three seconds, compares main.level and main.nome with the last snapshot and plays the
 * named animation when the level rose for the same creature.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class avisoLevelUp : MonoBehaviour
{
    public float levelAntes;

    public string nomeDaAnimacao;

    public string nomeDigi;

    public avisoLevelUp()
    {
    }

    public virtual void Start()
    {
        Invoke("verifica", 3);
        levelAntes = main.level;
        nomeDigi = main.nome;
    }

    public virtual void Update()
    {
    }

    public virtual void verifica()
    {
        // A changed name counts as a different creature, so its higher level is not treated as a
        // level-up; e.g. level 4 to 5 with the same name plays the animation, while with a new
        // name it only updates the snapshot.
        if (!(levelAntes >= main.level) && nomeDigi == main.nome) gameObject.animation.Play(nomeDaAnimacao);
        nomeDigi = main.nome;
        levelAntes = main.level;
        Invoke("verifica", 3);
    }

    public virtual void Main()
    {
    }
}
