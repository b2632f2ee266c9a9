/*
 * Turkish-language button for the main menu. On Start it reads the saved language choice into
 * tekraroyna.dil and applies Turkish or English texts and the matching logo. It then sets the
 * unselected one of this button and the object named en to half alpha and the selected one to
 * full. A press selects Turkish, saves 0 and restyles the same way.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class tr : MonoBehaviour, IPointerDownHandler
{
    public Sprite logo;
    public Sprite logo2;
    public AudioSource click;
    // Use this for initialization
    void Start()
    {

        // GetInt returns 0 for a missing key, so a first launch shows Turkish.
        tekraroyna.dil = PlayerPrefs.GetInt("dilsayisi");

        // Any nonzero saved value counts as English.
        if (tekraroyna.dil == 0)
        {
            turkce();

            // Color is a struct, so the alpha change only takes effect once it is assigned back to
            // the Image.
            Color a = GameObject.Find("en").GetComponent<Image>().color;
            a.a = 0.5f;

            GameObject.Find("en").GetComponent<Image>().color = a;

            Color b = gameObject.GetComponent<Image>().color;
            b.a = 1.0f;

            gameObject.GetComponent<Image>().color = b;
        }
        else
        {
            yabanci();

            Color a = GameObject.Find("en").GetComponent<Image>().color;
            a.a = 1.0f;

            GameObject.Find("en").GetComponent<Image>().color = a;

            Color b = gameObject.GetComponent<Image>().color;
            b.a = 0.5f;

            gameObject.GetComponent<Image>().color = b;

        }

    }



    public void OnPointerDown(PointerEventData eventData)
    {
        click.Play();
        tekraroyna.dil = 0;
        // Saved at once so the next Start picks Turkish.
        PlayerPrefs.SetInt("dilsayisi", 0);
        Color a = GameObject.Find("en").GetComponent<Image>().color;
        a.a = 0.5f;

        GameObject.Find("en").GetComponent<Image>().color = a;

        Color b = gameObject.GetComponent<Image>().color;
        b.a = 1.0f;

        gameObject.GetComponent<Image>().color = b;

        turkce();
    }

    void turkce()
    {
        GameObject.Find("logoyazi1").GetComponent<SpriteRenderer>().sprite = logo;// Main Manu tr
        GameObject.Find("BilgisayaraKarsiText").GetComponent<Text>().text = "Siz VS PC";
        GameObject.Find("SerbestOyunText").GetComponent<Text>().text = "Serbest Oyna";

    }

    void yabanci()
    {

        // Uses the same three object names as turkce; GameObject.Find returns null for a missing
        // name, which would throw here.
        GameObject.Find("logoyazi1").GetComponent<SpriteRenderer>().sprite = logo2;// Main Menu eng
        GameObject.Find("BilgisayaraKarsiText").GetComponent<Text>().text = "You VS PC";
        GameObject.Find("SerbestOyunText").GetComponent<Text>().text = "Free Mode";






    }
}
