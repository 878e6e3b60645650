/*
 * Left-clicking destroys the first object the ray hits if it is tagged "dusman".
 */
using UnityEngine;

public class AtesEt : MonoBehaviour
{
    RaycastHit hit;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Starts at the main camera yet aims along this object's forward axis.
            if (Physics.Raycast(Camera.main.transform.position, transform.forward, out hit, Mathf.Infinity))
            {
                if(hit.collider.gameObject.tag=="dusman")
                Destroy(hit.collider.gameObject);
            }

        }
    }
}
