/*
 * Vertical input drives the object along local Z, horizontal input yaws it, and F toggles a
 * referenced light.
 */
using UnityEngine;

public class TankController : MonoBehaviour
{
    public float hiz = 2;
    public float rotasyonHizi = 100;
    public GameObject light;
    bool isOpen;

    // Update is called once per frame
    void Update()
    {
        float zeksen = Input.GetAxis("Vertical");
        float ileri = hiz * Time.deltaTime * zeksen;
        transform.Translate(0, 0, ileri);

        float xeksen = Input.GetAxis("Horizontal") * Time.deltaTime * rotasyonHizi;
        transform.Rotate(0, xeksen, 0);

        if (Input.GetKeyDown(KeyCode.F))
        {
            // isOpen starts false, so the first F press turns the light on.
            isOpen = !isOpen;
            light.GetComponent<Light>().enabled = isOpen;
        }
    }
}
