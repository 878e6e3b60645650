using UnityEngine;

public class FindWithTag : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Needs at least two objects tagged ozel; their order in the result is not guaranteed.
        GameObject.FindGameObjectsWithTag("ozel")[1].SetActive(false);
        GameObject.FindGameObjectsWithTag("ozel")[0].GetComponent<Light>().intensity = 0;
        GameObject.Find("Kapsul").SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
