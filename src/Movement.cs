/*
 * Each frame, the horizontal axis turns the object and the vertical axis moves it along its own
 * forward direction.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime gives, at full input, 175 degrees and 3.5 units per second,
        // whatever the frame rate.
        float rotation = Input.GetAxis("Horizontal") * Time.deltaTime * 175;
        float translation = Input.GetAxis("Vertical") * Time.deltaTime * 3.5f;

        transform.Rotate(0, rotation, 0);
        transform.Translate(0,0,translation);
    }
}
