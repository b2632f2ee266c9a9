/*
 * Music toggle button: the music starts in Start, and each pointer press flips between pausing and
 * playing the AudioSource while swapping the Button image's override sprite to match.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class sesackapat : MonoBehaviour, IPointerDownHandler
{

    public AudioSource muzik;

    public Sprite volumeoff;
    public Sprite volumeon;

    /// <summary>
    /// Starts true because Start begins playing the music.
    /// </summary>
    private bool muzikacik = true;

    // Use this for initialization
    void Start()
    {
        muzik.Play();
    }

    public void OnPointerDown(PointerEventData eventData)
    {

        if (muzikacik)
        {
            muzik.Pause();
            muzikacik = false;

            gameObject.GetComponent<Button>().image.overrideSprite = volumeoff;
        }

        else
        {
            muzik.Play();
            muzikacik = true;

            gameObject.GetComponent<Button>().image.overrideSprite = volumeon;
        }

    }
}
