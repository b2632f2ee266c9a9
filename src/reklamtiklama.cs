/*
 * On any pointer press on its UI object, opens a fixed store page address.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class reklamtiklama : MonoBehaviour, IPointerDownHandler
{

    public void OnPointerDown(PointerEventData eventData)
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.talneren.com");
    }

}
