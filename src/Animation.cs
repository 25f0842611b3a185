/*
 * Keeps one attack clip on this object's animation playing at half speed.
 */
using System;
using UnityEngine;

[Serializable]
public class Animation : MonoBehaviour
{
    public Animation()
    {
    }

    public virtual void Start()
    {
        
    }

    public virtual void Update()
    {
        // Since this runs every frame, any other speed set on this clip is overwritten next frame.
        this.animation["Allosaurus_Attack01"].speed = 0.5f;
    }

    public virtual void Main()
    {
        
    }

}
