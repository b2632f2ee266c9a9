// Stand-in for Unity's built-in components and the small types beside them, as the game's scripts
// use them. Not Unity: nothing is drawn or heard; a sound prints its object's name.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
        public bool enabled = true;

        internal override Component CloneFor(GameObject owner)
        {
            var copy = (Renderer)base.CloneFor(owner);
            copy.material = new Material { color = material.color };
            return copy;
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    /// <summary>
    /// A blank placeholder with a name.
    /// </summary>
    public class Sprite : Object
    {
        public Sprite(string name) => this.name = name;
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The camera rendering right now: as in Unity, null outside rendering, and nothing renders here.
        /// </summary>
        public static Camera current => null;

        /// <summary>
        /// The first active camera tagged MainCamera.
        /// </summary>
        public static Camera main => Player.Active.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.gameObject.tag == "MainCamera");

        public float fieldOfView = 60;
    }

    public class AudioSource : Behaviour
    {
        public void Play() => Console.WriteLine("play " + gameObject.name);

        public void Pause() => Console.WriteLine("pause " + gameObject.name);
    }

    public class Collider : Component
    {
    }

    public class MeshCollider : Collider
    {
    }

    public class Collision
    {
        public readonly GameObject gameObject;

        public Collision(GameObject other) => gameObject = other;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
