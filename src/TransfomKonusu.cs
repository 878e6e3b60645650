using UnityEngine;

public class TransfomKonusu : MonoBehaviour
{
    public Vector3 yon;
    public Vector3 don;
    // Update is called once per frame
    void FixedUpdate()
    {
        // Rotation comes first, so each translation uses the newly rotated local axes.
        transform.Rotate(don);
        transform.Translate(yon);
    }
}
