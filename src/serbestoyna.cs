using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class serbestoyna : MonoBehaviour, IPointerDownHandler
{
    private int tiklamadurumu = 0;
    public AudioSource click;
    private float hiz = 0.5f;
    public bool testMod = false;
    private BannerView bannerReklam;
    
    // Use this for initialization
    void Start()
    {
        BannerReklamGoster();
    }

    /// <summary>
    /// Resets all static round state before the hand starts moving, so the next scene begins from
    /// zeros.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        tiklamadurumu = 1;
        click.Play();
        tekraroyna.oyunusifirla();
    }

    void Update()
    {
        // GetKey is true on every frame the key is held; Android maps its back button to Escape.
        if (Input.GetKey(KeyCode.Escape)){
            Application.Quit();
            }


        if (tiklamadurumu == 1)
        {
            Vector3 direction = new Vector3(0f, -1f, 0f); //Eli asagı doğru indirmek için koordinat tanımlıyoruz.

            // At hiz 0.5 the hand moves down 0.5 units per second whatever the frame rate.
            direction = direction.normalized * Time.deltaTime * hiz; //Bu satır hızımızdaki değişkeni ekliyor

            GameObject.Find("el").transform.Translate(direction);// Fonk Değiştirmek (1*1)^0,5=hızgibi mantık


            // Once the hand passes -19 on local y it stops and the free-play scene loads; the flag
            // is cleared so loading is requested only once.
            if(GameObject.Find("el").transform.localPosition.y < -19f)  //Tas Kaymaya baslayacagı uzaklıgı bulmak icin shader'ı debug mod ile test ederek uzaklik bulundu
            {
                hiz = 0f;

                Application.LoadLevel("freeoyunekrani");
                tiklamadurumu = 0;
                
            }
   
        }
    }

    /// <summary>
    /// Builds a smart-size banner at the bottom, requests an ad and shows it; runs once from Start.
    /// </summary>
    private void BannerReklamGoster()
    {
        bannerReklam = new BannerView("ca-app-pub-0000000000000000/0000000000", AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("TEST_DEVICE_ID_1").AddTestDevice("TEST_DEVICE_ID_2").AddTestDevice("TEST_DEVICE_ID_3").Build();
        bannerReklam.LoadAd(request);
        bannerReklam.Show();
    }
}
