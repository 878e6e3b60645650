using UnityEngine;

public class DrawRay : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        
            // Shows only in the Scene view; the ray is one unit long.
            Debug.DrawRay(transform.position, transform.forward, Color.red);

    }
}
