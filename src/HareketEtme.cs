/*
 * Moves the object in its local XZ plane from input axes, at hiz units per second.
 */
using UnityEngine;

public class HareketEtme : MonoBehaviour
{
    public float hiz = 1;
    // Update is called once per frame
    void Update()
    {
        Vector3 yon = new Vector3(Input.GetAxis("Horizontal"),0,Input.GetAxis("Vertical"));
        Vector3 son = hiz * Time.deltaTime * yon;
        transform.Translate(son);
    }
}
