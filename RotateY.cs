using System;
using UnityEngine;

[Serializable]
public class RotateY : MonoBehaviour
{
    public RotateY()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Adds one degree per second of frame time; at 60 frames per second that is about 0.017
        // degrees a frame.
        var newY = transform.rotation.eulerAngles.y + 1*Time.deltaTime;
        var rotation = transform.rotation;
        var euler = rotation.eulerAngles;
        euler.y = newY;
        rotation.eulerAngles = euler;
        // The rotation is a struct copy, so edits only apply once it is assigned back.
        transform.rotation = rotation;
    }

    public virtual void Main()
    {
    }
}
