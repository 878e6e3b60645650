using UnityEngine;

public class Intensity : MonoBehaviour
{
    public Light light;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Set every frame, so any other change to intensity is overwritten.
        light.intensity = 7f;
    }
}
