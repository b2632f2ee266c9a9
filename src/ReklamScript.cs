/*
 * Counts scene starts in the saved "Reklam" preference and shows Reklam on the first start and
 * every ninth after that; ReklamExit hides it.
 */
using UnityEngine;

public class ReklamScript : MonoBehaviour {

  public GameObject Reklam;
	// Use this for initialization
	void Start () {
    PlayerPrefs.SetInt("Reklam", PlayerPrefs.GetInt("Reklam") + 1);
    // For example, a count of 10 shows it and resets to 1, so the next start reads 2.
    if(PlayerPrefs.GetInt("Reklam") == 1 || (PlayerPrefs.GetInt("Reklam") == 10)){
      if(PlayerPrefs.GetInt("Reklam") == 10){
        PlayerPrefs.SetInt("Reklam", 1);
      }
      Reklam.SetActive(true);
    }
    Debug.Log(PlayerPrefs.GetInt("Reklam"));

	}

  public void ReklamExit(){
    Reklam.SetActive(false);
  }

}
