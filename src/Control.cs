using UnityEngine;

public class Control : MonoBehaviour
{
    float yatay;
    float dikey;
    
    // Update is called once per frame
    void Update()
    {
        // Logs the Fire1 axis every frame; a digital button reports 0 or 1.
        print(Input.GetAxis("Fire1"));
    }
}
