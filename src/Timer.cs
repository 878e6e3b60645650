using UnityEngine;

public class Timer : MonoBehaviour
{
    float timer;
    // Update is called once per frame
    void FixedUpdate()
    {
        // Sums the fixed step, so it counts physics time in seconds.
        timer = timer + Time.fixedDeltaTime;
        print(timer);
    }
}
