/*
 * While the pointer is held on this element, Update turns kamera about Y at +50 degrees per second
 * and moves it along its own -X at 4 units per second.
 */
using UnityEngine;


using UnityEngine.EventSystems;

using UnityEngine.UI;

public class butonsol : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    public GameObject kamera;
    private bool mouseDown = false;
    /// <summary>
    /// This flag is static, so all butonsol instances share it, and pressing any one of them moves
    /// every instance's kamera.
    /// </summary>
    public static bool buttonHeld = false;




    public void OnPointerDown(PointerEventData eventData){
        buttonHeld = true;

     }

    public void OnPointerUp(PointerEventData eventData){
            buttonHeld = false;
    }

    void Update() {
        if (buttonHeld) {
           kamera.transform.Rotate(0, 50 * Time.deltaTime,0);
            Vector3 dir = new Vector3(-1, 0, 0);
            dir = dir.normalized * Time.deltaTime *  4;
            kamera.transform.Translate(dir);
        }
    }


}
