using UnityEngine;

public class FlipFlop : MonoBehaviour
{
    bool aciksa;
    // Start is called before the first frame update
    void Start()
    {
        aciksa = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.F))
        {
            // The light is set before flipping, so the first F press enables it.
            GetComponent<Light>().enabled = aciksa ;
            aciksa = !aciksa;
        }
    }
}
