/*
 * Button callback that loads the scene at build index 0.
 */
using UnityEngine;

public class tiklama : MonoBehaviour {

    public void AnaMenu()
    {
        Application.LoadLevel(0);
    }
}
