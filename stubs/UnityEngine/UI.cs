// Stand-in for Unity's UnityEngine.UI: texts, images and buttons as the game's scripts use them,
// plus the click that a scene wires to a button. Not Unity: nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public Sprite overrideSprite;
    }

    public class Button : Behaviour
    {
        public Action onClick;

        public Image image => gameObject.GetComponent<Image>();
    }
}
