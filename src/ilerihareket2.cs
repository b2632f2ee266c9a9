/*
 * Moves the object held in kuphareket2.x along its own positive x axis at 4 units per second. It
 * moves while this UI element is pressed and tekraroyna's three checks pass, and also in every
 * frame while kuphareket2.otooyna is 1. Escape loads the scene one build index back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ilerihareket2 : MonoBehaviour,IPointerDownHandler,IPointerUpHandler  {
	private  bool mouseDown;
	private  bool buttonHeld = false;

	public void OnPointerDown(PointerEventData eventData)
	{
		buttonHeld = true;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		buttonHeld = false;
	}

	void Update () {

        if (buttonHeld == true && tekraroyna.sirakimde==0 && tekraroyna.zaman-tekraroyna.zaman2>tekraroyna.sure) { 

            if (kuphareket2.x != null)
            {
                Vector3 f_newDir = new Vector3(1, 0, 0);
                // Normalizing (1,0,0) changes nothing, so each frame's step is 4 × deltaTime; at
                // 60 fps that is about 0.067 units.
                f_newDir = f_newDir.normalized * 1 * Time.deltaTime *4;
                kuphareket2.x.transform.Translate(f_newDir);
            }
    	} else 
		{
		}

		if (Input.GetKey ("escape")) { 
			Application.LoadLevel (Application.loadedLevel-1);
		}

        if (kuphareket2.otooyna == 1)
        {
            Vector3 f_newDir = new Vector3(1, 0, 0);
            f_newDir = f_newDir.normalized * 1 * Time.deltaTime * 4;
            kuphareket2.x.transform.Translate(f_newDir);
        }
    }
}
