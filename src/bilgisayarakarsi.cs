/*
 * Pressing this element plays a click and calls tekraroyna.oyunusifirla to reset the game. Update
 * then slides the object "el" down each frame until its local y falls below -8, and then loads the
 * "2kisioyunekrani" scene. Escape quits the application.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using GoogleMobileAds.Api;

public class bilgisayarakarsi : MonoBehaviour, IPointerDownHandler {
    int tiklamadurumu;
    public AudioSource click;
    int sayi;

    float  hiz=0.5f;



    public void OnPointerDown(PointerEventData eventData){
      tiklamadurumu = 1;
      click.Play();
      tekraroyna.oyunusifirla();
    }


	
	// Update is called once per frame
	void Update () {
    if (Input.GetKey(KeyCode.Escape))
        Application.Quit();
    if(tiklamadurumu == 1){
      Vector3 dir = new Vector3(0,-1,0);
      // The step is 0.5 units per second, so the speed does not depend on frame rate.
      dir = dir.normalized * Time.deltaTime *  hiz;
      GameObject.Find("el").transform.Translate(dir);
      if(GameObject.Find("el").transform.localPosition.y < -8){
        // Zeroing hiz stops the slide, and sayi makes LoadLevel run only on the first frame past
        // -8.
        hiz = 0;
        sayi ++;
        if(sayi == 1){
          Application.LoadLevel("2kisioyunekrani");
          tiklamadurumu = 0;
        }


      }

    }

	}
}
