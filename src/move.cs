/*
 * Moves the object each frame from the keyboard or joystick axes, scaled by frame time and speed.
 */
using System;
using UnityEngine;

[Serializable]
public class move : MonoBehaviour
{
    public float speed;

    public move()
    {
        this.speed = 3f;
    }

    public virtual void Update()
    {
        // Horizontal input is subtracted, so pressing right moves left, and vertical runs at half
        // speed: speed 3, axis 1 and deltaTime 0.02 give x −0.06 and y +0.03.
        float x = this.transform.position.x - Input.GetAxis("Horizontal") * Time.deltaTime * this.speed;
        float y = this.transform.position.y + Input.GetAxis("Vertical") * Time.deltaTime * this.speed / 2f;
        Vector3 position = this.transform.position;
        position.x = x;
        this.transform.position = position;
        Vector3 vector = this.transform.position;
        vector.y = y;
        this.transform.position = vector;
    }

    public virtual void Main()
    {
    }
}
