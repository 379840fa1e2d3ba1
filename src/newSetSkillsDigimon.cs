/*
 * A MonoBehaviour whose Start, Update and Main are all empty, so it has no effect.
 */
using System;
using UnityEngine;
[Serializable]
public class newSetSkillsDigimon : UnityEngine.MonoBehaviour
{
    public newSetSkillsDigimon()
    {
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
