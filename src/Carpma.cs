/*
 * Logs the name of each collider that enters this object's trigger.
 */
using UnityEngine;

public class Carpma : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        print(other.gameObject.name);
    }
}
