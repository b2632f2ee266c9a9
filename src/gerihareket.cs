/*
 * While the pointer is held on this element, Update moves kuphareket.x along its own -X at 4 units
 * per second. It skips any frame in which that reference is null.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class gerihareket : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {


    private bool mouseDown = false;
    private bool buttonHeld = false;




    public void OnPointerDown(PointerEventData eventData){
        buttonHeld = true;

     }

    public void OnPointerUp(PointerEventData eventData){
            buttonHeld = false;
    }

    void Update() {
        if (buttonHeld) {
            if (kuphareket.x != null){
            Vector3 dir = new Vector3(-1,0,0);
            dir = dir.normalized * Time.deltaTime *  4;
            kuphareket.x.transform.Translate(dir);
          }

        }

    }


}
