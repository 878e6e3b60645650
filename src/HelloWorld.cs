/*
 * Builds dash-joined lists of every integer from 22 to 44 and of those divisible by 2, 3, 4 and 5,
 * then prints each list once at start.
 */
using UnityEngine;

public class HelloWorld : MonoBehaviour
{
    string tumAralik = "";
    string ikiyeBolunenler = "";
    string uceBolunenler = "";
    string dordeBolunenler = "";
    string beseBolunenler = "";
    // Start is called before the first frame update
    void Start()
    {
        bolenleriBul(22,44);
    }

    /// <summary>
    /// Range is inclusive at both ends; if ilkSayi exceeds ikinciSayi, the loop never runs and only
    /// the labels print.
    /// </summary>
    void bolenleriBul(int ilkSayi,int ikinciSayi)
    {
        for (int i = ilkSayi; i <= ikinciSayi; i++)
        {
            // Each number is prefixed with a dash, so 22 to 44 yields "-22-23-...-44" with a
            // leading dash.
            tumAralik = tumAralik + "-" +i.ToString();
            if (i % 2 == 0)
            {
                ikiyeBolunenler = ikiyeBolunenler + "-" + i.ToString();
            }
            if (i % 3 == 0)
            {
                uceBolunenler = uceBolunenler + "-" + i.ToString();
            }
            if (i % 4 == 0)
            {
                dordeBolunenler = dordeBolunenler + "-" + i.ToString();
            }
            if (i % 5 == 0)
            {
                beseBolunenler = beseBolunenler + "-" + i.ToString();
            }
        }
        print("Tüm aralık :" + tumAralik);
        print("İkiye bölünenler :" + ikiyeBolunenler);
        print("Üçe bölünenler: " + uceBolunenler);
        print("Dörde bölünenler" + dordeBolunenler);
        print("Beşe belünenler" + beseBolunenler);
    }
}
