/*
 * Switches the menu to English when pressed. It plays a click, sets tekraroyna.dil to 1, saves
 * "dilsayisi" as 1, dims the "tr" image to half alpha, makes this image fully opaque, swaps the
 * "logoyazi1" sprite to logo, and sets both mode labels in English.
 */
using UnityEngine;


using UnityEngine.EventSystems;

using UnityEngine.UI;

using GoogleMobileAds.Api;


public class en : MonoBehaviour, IPointerDownHandler {


public Sprite logo;
public AudioSource click;


    public void OnPointerDown(PointerEventData eventData){
    click.Play();
    tekraroyna.dil = 1;
      PlayerPrefs.SetInt("dilsayisi" , 1);
      // Color is a struct, so it has to be copied, changed and assigned back for the new alpha to
      // take effect.
      Color trcolor = GameObject.Find("tr").GetComponent<Image>().color;
      trcolor.a = 0.5f;
      GameObject.Find("tr").GetComponent<Image>().color = trcolor;

      Color color = gameObject.GetComponent<Image>().color;
      color.a = 1f;
      gameObject.GetComponent<Image>().color = color;

      GameObject.Find("logoyazi1").GetComponent<SpriteRenderer>().sprite = logo;



                  GameObject.Find("BilgisayaraKarsiText").GetComponent<Text>().text = "You VS PC";
                  GameObject.Find("SerbestOyunText").GetComponent<Text>().text = "Free Mode";


                  }





}
