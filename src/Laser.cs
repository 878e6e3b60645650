using UnityEngine;

public class Laser : MonoBehaviour
{
    RaycastHit hit;
    // Update is called once per frame
    void Update()
    {
       // Logs the first collider hit along this object's forward direction, at unlimited range.
       if(Physics.Raycast(transform.position,transform.forward,out hit, Mathf.Infinity))
        {
            print(hit.collider.gameObject);
        }
    }
}
