using UnityEngine;

/// <summary>
/// A screen fade: BeginFade(1) darkens the screen, BeginFade(-1) clears it. Nothing draws it here.
/// </summary>
public class Fading : MonoBehaviour {

    public float fadeTime = 1f;
    private float alpha = 0f;
    private int fadeDir = -1;

    void Update () {
        alpha = System.Math.Min(1f, System.Math.Max(0f, alpha + fadeDir * Time.deltaTime / fadeTime));
    }

    /// <summary>
    /// Starts the fade in that direction and returns how long it takes.
    /// </summary>
    public float BeginFade (int direction) {
        fadeDir = direction;
        return fadeTime;
    }
}
