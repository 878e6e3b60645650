using UnityEngine;

public class Vektorler : MonoBehaviour
{
    Vector2 vec;
    Vector2 vec2;
    Vector2 son;
    // Start is called before the first frame update
    void Start()
    {

        vec = new Vector2(5, 3);
        vec2 = new Vector2(5, 7);
        // 2*(5,3)+(5,7) gives (15,13).
        son = 2 * vec + vec2;
        print(son);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
