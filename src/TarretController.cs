/*
 * Mouse movement aims the turret; a left click casts a ray from the start object along the
 * turret's forward axis and destroys and counts a hit tagged "dusman".
 */
using UnityEngine;

public class TarretController : MonoBehaviour
{
    public float mouseSensivityX = 100f;
    public float mouseSensivityY = 100f;
    float xRotation;
    float yRotation;
    public GameObject start;
    RaycastHit hit;
    int score;

    // Update is called once per frame
    void Update()
    {
        float mouseX = Input.GetAxis("Mouse X") * mouseSensivityX * Time.deltaTime;
        float mouseY = Input.GetAxis("Mouse Y") * mouseSensivityY * Time.deltaTime;

        xRotation += mouseY;
        // Pitch is held between -10 and 45 degrees while yaw accumulates without limit.
        xRotation = Mathf.Clamp(xRotation, -10, 45);

        yRotation += mouseX;



        // Negated so upward mouse motion raises the barrel.
        transform.localRotation = Quaternion.Euler(-xRotation,yRotation, 0);

        if (Input.GetMouseButtonDown(0))
        {
            if (Physics.Raycast(start.transform.position, transform.forward, out hit, Mathf.Infinity))
            {
                if (hit.collider.gameObject.tag == "dusman")
                {
                    Destroy(hit.collider.gameObject);
                    score++;
                    print(score);
                    // Win prints only on the exact seventh kill.
                    if (score == 7)
                    {
                        print("Win");
                    }
                }
            }


        }

    }
}
