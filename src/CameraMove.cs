/*
 * Steers the camera horizontally: arrow keys slide a target x, clamped to xMin..xMax, and each
 * frame the camera closes part of the gap toward it.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour
{
    public float moveSpeed = 1f;
    public float xMin, xMax;
    public float arrowSpeed = 10f;

    public Vector3 targetPosition;

    private void Start()
    {
        targetPosition = transform.position;
    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            targetPosition.x -= arrowSpeed * Time.deltaTime;
        }
        if (Input.GetKey(KeyCode.RightArrow))
        {
            targetPosition.x += arrowSpeed * Time.deltaTime;
        }
        targetPosition.x = Mathf.Clamp(targetPosition.x, xMin, xMax);

       // moveSpeed is the fraction of the remaining distance covered per frame, clamped to 0..1 by
       // Lerp; with 0.1, camera x 0 and target 5, x becomes 0.5.
       Vector3 result = Vector3.Lerp(transform.position, targetPosition, moveSpeed);
        result.x = Mathf.Clamp(result.x, xMin, xMax);

        transform.position = result;
    }
}
