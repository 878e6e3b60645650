using UnityEngine;

public class CameraController : MonoBehaviour
{
    public float mouseSenivity = 100f;
    float xRotation;
    public GameObject gamer;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        float mouseX = Input.GetAxis("Mouse X") * mouseSenivity * Time.deltaTime;
        float mouseY = Input.GetAxis("Mouse Y") * mouseSenivity * Time.deltaTime;

        xRotation += mouseY;
        // Pitch is clamped to ±90 degrees so the view never flips over.
        xRotation = Mathf.Clamp(xRotation, -90, 90);

        transform.localRotation = Quaternion.Euler(-xRotation, 0, 0);
        // Yaw turns the body object, not this one.
        gamer.transform.Rotate(Vector3.up * mouseX);

    }
}
