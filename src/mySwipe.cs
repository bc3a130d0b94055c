/*
 * Measures a single-finger swipe each frame: the Began phase records position and time, and the
 * Ended phase computes distance, angle and speed.
 */
using UnityEngine;

public class mySwipe : MonoBehaviour
{
    Vector2 startPosition;
    float startTime = 0f;

    void Start()
    {

    }

    void Update()
    {

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                Vector2 datPosition = Input.GetTouch(0).position;
                Vector2 direction = datPosition - startPosition;

                float distance = Mathf.Sqrt(Mathf.Pow(direction.x, 2) + Mathf.Pow(direction.y, 2));
                // Atan only spans -90 to 90 degrees, so left and right moves give the same angle;
                // a zero x difference divides by zero.
                float angle = Mathf.Atan(direction.y / direction.x) * 180f / Mathf.PI;

                float time = Time.time - startTime;
                // Pixels per second; for example 400 px over 0.2 s gives 2000.
                float speed = distance / time;

                // Only moves ending higher than they began are tested; with the angle made
                // positive, the check keeps moves longer than 300 px within 10 degrees of
                // horizontal.
                if (startPosition.y < datPosition.y)
                {
                    if (angle < 0)
                    {
                        angle *= -1f;
                    }
                    if (distance > 300 && angle < 10)
                    {
                        if (speed > 1000)
                        {
                        }
                    }
                }
            }
        }

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                startPosition = Input.GetTouch(0).position;

                startTime = Time.time;
            }
        }
    }
}
