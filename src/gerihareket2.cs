/*
 * While the button is held and tekraroyna.sirakimde is 0, Update moves kuphareket2.x along its own
 * -X at 4 units per second. It does so only once tekraroyna.zaman minus zaman2 exceeds
 * tekraroyna.sure. Separately, every frame it checks ikiblokdusmekontrolu: above 1, and once zaman
 * exceeds zaman2, it ends the game with fixed Turkish result texts, with no dialog or sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class gerihareket2 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {


    private bool mouseDown = false;
    private bool buttonHeld = false;
    public AudioSource kazandiniz;


    public void OnPointerDown(PointerEventData eventData){
        buttonHeld = true;

     }

    public void OnPointerUp(PointerEventData eventData){
            buttonHeld = false;
    }

    void Update() {
        if (buttonHeld && tekraroyna.sirakimde == 0) {

        if(tekraroyna.zaman -  tekraroyna.zaman2 > tekraroyna.sure){
            if (kuphareket2.x != null){
            Vector3 dir = new Vector3(-1,0,0);
            dir = dir.normalized * Time.deltaTime *  4;
            kuphareket2.x.transform.Translate(dir);
          }


        }



        }
        // This check runs whether or not the button is held.
        if(tekraroyna.ikiblokdusmekontrolu > 1){
          if(tekraroyna.zaman -  tekraroyna.zaman2 > 0){
          GameObject.Find("zemin").tag = "Untagged";
          tekraroyna.oyunbittidurumu = 1;
          if(tekraroyna.sirakimde == 0){
              GameObject.Find("scoretext").GetComponent<Text>().text = "Siz Kazandınız !" ;


          }

          if(tekraroyna.sirakimde == 1){
              GameObject.Find("scoretext").GetComponent<Text>().text = "Kaybettiniz !";

          }
          // Setting this to -100 stops this branch from repeating on later frames.
          tekraroyna.ikiblokdusmekontrolu = -100;



        }}

    }


}
