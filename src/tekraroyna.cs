/*
 * Keeps the game's round state in static fields, which other scripts read and reset without an
 * instance and which outlive scene loads. A pointer press calls oyunusifirla to zero the counters,
 * restore yukari to true and clear the three arrays, then reloads the current scene. ChangeLevel
 * is a coroutine that starts a fade on the object named Fade, waits two seconds, then reloads the
 * same scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;

public class tekraroyna : MonoBehaviour, IPointerDownHandler
{
    public static int bloksayisi = 0;
    public static int boolzaman = 0;
    public static int sirakimde = 0; //bulundugun siradaki denemedir
    public static float zaman;
    public static bool yukari = true;
    public static float zaman2;
    /// <summary>
    /// oyunusifirla never touches this, so its value carries over resets.
    /// </summary>
    public static float sure = 3f;
    public static int[] dizi = new int[100]; //blok sayısı
    public static int[] dizi2 = new int[100]; //girilen sayı
    public static int karsilastirma = 0;
    public static int dizi2sayi = 0;
    public static int ikiblokdusmekontrolu = 0;
    public static int oyunbittidurumu = 0;
    public static int[] kat = new int[17]; // kat sayısı.
    public static int playsayi = 0;
    public static int kazandinizses = 0;

    /// <summary>
    /// Also left alone by oyunusifirla; tr loads it from PlayerPrefs and writes it back.
    /// </summary>
    public static int dil = 0;


    public void OnPointerDown(PointerEventData eventData)
    {
        // The reset comes before the reload because statics survive it, so the reloaded scene's
        // scripts see zeroed state.
        oyunusifirla();
        Application.LoadLevel(Application.loadedLevel);
    }


    System.Collections.IEnumerator ChangeLevel()
    {
        GameObject.Find("Fade").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(2f);
        Application.LoadLevel(Application.loadedLevel);
    }
    public static void oyunusifirla()
    {
        karsilastirma = 0;
        bloksayisi = 0;
        boolzaman = 0; // hız eleme
        sirakimde = 0; //oyun denemesi sayaci
        zaman = 0;
        zaman2 = 0;
        yukari = true; //blokların yukarı cıkması
        ikiblokdusmekontrolu = 0; //taslar aynı sayi hizasında mı kontrolü
        oyunbittidurumu = 0; //oyunsıfırlama
        dizi2sayi = 0;
        kazandinizses = 0;
        playsayi = 0;

        // Each loop uses its array's Length, so resizing an array needs no change here.
        for (int i = 0; i < kat.Length; i++)
        {
            kat[i] = 0;
        }

        for (int j = 0; j < dizi.Length; j++)
        {

            dizi[j] = 0;
        }

        for (int k = 0; k < dizi2.Length; k++)
        {

            dizi2[k] = 0;
        }  //Diziyi sifirlama   


    }

}
