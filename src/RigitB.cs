using UnityEngine;

public class RigitB : MonoBehaviour
{
    public Rigidbody rb;
    public Vector3 pozisyon;
    public Vector3 hiz;
    // Start is called before the first frame update
    void Start()
    {
        pozisyon = new Vector3(0,4,5);
        hiz = new Vector3(0,1,0);
    }

    // Update is called once per frame
    void Update()
    {
        // Velocity is reset to 5 units per second upward every frame.
        rb.velocity = hiz*5;
    }
}
