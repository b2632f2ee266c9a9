/*
 * Ends a round when a collider tagged "denge" enters this trigger. It shows SonucDialog, untags
 * "zemin", sets tekraroyna.oyunbittidurumu, and writes a win or loss text into "scoretext"
 * depending on tekraroyna.sirakimde. tekraroyna.kazandinizses makes the result sound play only
 * once. On that first result it also advances a saved "ReklamAd" counter, and every fifth count
 * loads and shows an interstitial ad. Start swaps both texts to English when tekraroyna.dil is 1.
 */
using UnityEngine;

using System.Collections;

using UnityEngine.UI;

using GoogleMobileAds.Api;




public class dengekontrolu : MonoBehaviour {

  public InterstitialAd gecisreklami;
  string sizkazandiniz = "Siz Kazandınız !";
  string sizkaybettiniz = "Kaybettiniz !";
  public AudioSource kazandiniz;
  public AudioSource kaybettiniz;

    public GameObject SonucDialog;
    void Start(){

      if(tekraroyna.dil == 1){
        sizkazandiniz = "You Win!";
        sizkaybettiniz = "Computer Win!";

      }


    }

    

	void OnTriggerEnter(Collider col){

if(col.gameObject.tag == "denge"){
SonucDialog.SetActive(true);
GameObject.Find("zemin").tag = "Untagged";
tekraroyna.oyunbittidurumu = 1;
// A sirakimde value of 0 gives the win text and sound, and a value of 1 gives the loss text and
// sound.
if(tekraroyna.sirakimde == 0){
    GameObject.Find("scoretext").GetComponent<Text>().text = sizkazandiniz ;

    tekraroyna.kazandinizses ++;
    if(tekraroyna.kazandinizses == 1){
      kazandiniz.Play();
    }


}

if(tekraroyna.sirakimde == 1){
    GameObject.Find("scoretext").GetComponent<Text>().text = sizkaybettiniz;
    tekraroyna.kazandinizses ++;
    if(tekraroyna.kazandinizses == 1){
      kaybettiniz.Play();
    }

}
// Setting this to -100 keeps the check in gerihareket2, which needs a value above 1, from ending
// the round again.
tekraroyna.ikiblokdusmekontrolu = -100;

// Only the round's first result counts toward the interstitial.
if(tekraroyna.kazandinizses == 1){
PlayerPrefs.SetInt("ReklamAd", PlayerPrefs.GetInt("ReklamAd") + 1);
Debug.Log(PlayerPrefs.GetInt("ReklamAd"));
int ReklamAdLoad = PlayerPrefs.GetInt("ReklamAd");

// The counter runs 1 to 5. At 5 the ad starts and the counter returns to 0, so the next ad needs
// five more first results.
if(ReklamAdLoad == 5){
  gecisreklamigoster();
  PlayerPrefs.SetInt("ReklamAd",  0);
}}
}


}
    private void gecisreklamigoster(){
          // Each call builds a new InterstitialAd and replaces the one in the field.
          gecisreklami = new InterstitialAd("YOUR_AD_UNIT_ID");
          AdRequest request = new AdRequest.Builder()
                  .AddTestDevice(AdRequest.TestDeviceSimulator)       // Simulator.  
            .AddTestDevice("YOUR_TEST_DEVICE_ID_1")  // My test device.
            .AddTestDevice("YOUR_TEST_DEVICE_ID_2")
            .AddTestDevice("YOUR_TEST_DEVICE_ID_3")
                  .Build();
                    gecisreklami.LoadAd(request);
                    StartCoroutine(ReklamiGoster());

    }
    /// <summary>
    /// The coroutine polls once per frame until the ad reports loaded and then shows it. If loading
    /// never completes, the coroutine keeps waiting until this object is destroyed.
    /// </summary>
    IEnumerator ReklamiGoster()
    {
        while (!gecisreklami.IsLoaded())
        {
            yield return null;
        }

        gecisreklami.Show();
    }

    // Releases the interstitial when the scene that made it unloads.
    void OnDestroy(){
        if(gecisreklami != null){
            gecisreklami.Destroy();
        }
    }
}
