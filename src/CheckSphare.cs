using UnityEngine;

public class CheckSphare : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // True while any collider, including this object's own, overlaps the one-unit radius.
        if (Physics.CheckSphere(transform.position, 1f))
        {
            print("Çarpma Gerçekleşti"); 
        }
    }
}
