/*
 * Hides or shows a tutorial overlay of four texts, an image, a button image, a button label and
 * three arrow sprites, each found by its tag. A pointer press on the object carrying this
 * component hides them all and sets the static tamam flag to 1. oyuntarifiac turns the same ten
 * parts back on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Anladımbutonu : MonoBehaviour, IPointerDownHandler
{


    int AnlatimDurumu;
    // Use this for initialization
    void Start()
    {
        
    }



    public void OnPointerDown(PointerEventData eventData)
    {
        oyuntarifikapat();
        // tamam is static, so this 1 is shared by every instance and can be read through the class
        // name after the overlay closes.
        tamam = 1;
    }

    public static int tamam = 0;
    /// <summary>
    /// Each lookup needs an active object with that tag that holds the named component. FindWithTag
    /// returns null otherwise, so the chained call throws and the remaining parts stay as they
    /// were.
    /// </summary>
    public static void oyuntarifikapat(){
        GameObject.FindWithTag("AnladimText").GetComponent<Text>().enabled = false;
		GameObject.FindWithTag("AnladimText2").GetComponent<Text>().enabled = false;
		GameObject.FindWithTag("AnladimText3").GetComponent<Text>().enabled = false;
		GameObject.FindWithTag("AnladimText4").GetComponent<Text>().enabled = false;
		GameObject.FindWithTag("AnladimImage").GetComponent<Image>().enabled = false;
		GameObject.FindWithTag("AnladimButonu").GetComponent<Image>().enabled = false;
		GameObject.FindWithTag("ButonText").GetComponent<Text>().enabled = false;
		GameObject.FindWithTag("ok1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.FindWithTag("ok2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.FindWithTag("ok3").GetComponent<SpriteRenderer>().enabled = false;
    }
    public static void oyuntarifiac()
    {
        GameObject.FindWithTag("AnladimText").GetComponent<Text>().enabled = true;
        GameObject.FindWithTag("AnladimText2").GetComponent<Text>().enabled = true;
        GameObject.FindWithTag("AnladimText3").GetComponent<Text>().enabled = true;
        GameObject.FindWithTag("AnladimText4").GetComponent<Text>().enabled = true;
        GameObject.FindWithTag("AnladimImage").GetComponent<Image>().enabled = true;
        GameObject.FindWithTag("AnladimButonu").GetComponent<Image>().enabled = true;
        GameObject.FindWithTag("ButonText").GetComponent<Text>().enabled = true;
        GameObject.FindWithTag("ok1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.FindWithTag("ok2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.FindWithTag("ok3").GetComponent<SpriteRenderer>().enabled = true;
    }
    
}
