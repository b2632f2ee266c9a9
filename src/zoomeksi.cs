/*
 * Zoom-out counterpart: holding the pointer raises the main camera's field of view by 0.5 per
 * frame up to 130; release stops it.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class zoomeksi : MonoBehaviour , IPointerDownHandler, IPointerUpHandler
{

    private bool mouseDown = false;
    private bool buttonHeld = false;
    public void OnPointerDown(PointerEventData eventData)
    {
        buttonHeld = true;
        
    }
    public void OnPointerUp(PointerEventData eventData)
    {
       
        buttonHeld = false;

    }
    // Update is called once per frame
    void Update()
    {
        if (buttonHeld)
        {
            // The step is per frame, not per second, so zoom speed follows the frame rate.
            Camera.main.fieldOfView += 0.5f;

            // At 129.8 the step gives 130.3, which is reset to 130.
            if(Camera.main.fieldOfView>130f)
            {
                Camera.main.fieldOfView = 130f;
            }
        }


        else
        {

        }
    }
}
