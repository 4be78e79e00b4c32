/*
 * Keeps the camera at a fixed angle, easing it each frame toward a point distance units behind the
 * target.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    public Transform target;
    public float distance = 10f;
    public Vector3 rotation = new Vector3(45f, 45f, 0);
    public float lerp = 5;
    void Update()
    {
        transform.rotation = Quaternion.Euler(rotation);
        // With lerp 5 and 0.02s frames, it closes 10% of the remaining gap each frame.
        transform.position = Vector3.Lerp(transform.position, target.position - transform.forward * distance, Time.deltaTime * lerp);
    }
}
