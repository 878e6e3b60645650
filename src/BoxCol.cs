using UnityEngine;

public class BoxCol : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Bounds are in world space, so they include the object's position and scale.
        print(GetComponent<BoxCollider>().bounds.max);
        print(GetComponent<BoxCollider>().bounds.min);
        print(GetComponent<BoxCollider>().bounds.max.y);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
