/*
 * Drags the object by the first touch, opposite to the finger's motion.
 */
using System;
using UnityEngine;

[Serializable]
public class touchMovement : MonoBehaviour
{
    public float speed;

    public touchMovement()
    {
        this.speed = 0.1f;
    }

    public virtual void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                Vector2 deltaPosition = Input.GetTouch(0).deltaPosition;
                // Moves in local space, inverted and scaled by speed: a 10-pixel drag right with
                // speed 0.1 moves one unit left.
                this.transform.Translate(-deltaPosition.x * this.speed, -deltaPosition.y * this.speed, 0f);
            }
        }
    }

    public virtual void Main()
    {
    }
}
