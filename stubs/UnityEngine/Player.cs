// Stand-in for the Unity player loop. Not Unity: a plain loop that the host (example/) drives. It
// loads scenes by build index, runs frames of a fixed 1/60 s (Start once, then Update, coroutines,
// the host's physics, end-of-frame destruction), sends OnDestroy to what a scene change or the end
// of a frame destroys, sends messages by name and pointer events through the EventSystems
// interfaces, and prints an exception in a message instead of stopping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Player
    {
        public const float FrameLength = 1f / 60;

        /// <summary>
        /// The build list: each scene's name and what lays it out.
        /// </summary>
        public static readonly List<(string name, Action build)> Scenes = new List<(string, Action)>();

        /// <summary>
        /// Runs in each frame after Update and the coroutines.
        /// </summary>
        public static Action Physics;

        public static readonly HashSet<string> Keys = new HashSet<string>();
        public static bool Quitting;

        internal static int loaded, pending = -1;
        internal static List<GameObject> objects = new List<GameObject>();
        private static readonly List<GameObject> doomed = new List<GameObject>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static int frame;

        public static bool LoadPending => pending >= 0;

        public static IReadOnlyList<GameObject> Objects => objects;

        internal static IEnumerable<GameObject> Active => objects.Where(o => o.activeInHierarchy);

        /// <summary>
        /// Starts afresh at scene 0, at time 0.
        /// </summary>
        public static void Boot()
        {
            frame = 0;
            Time.time = 0;
            Quitting = false;
            Keys.Clear();
            Load(0);
        }

        public static void Load(int index)
        {
            foreach (var o in objects.ToList())
                Destroyed(o);
            objects = new List<GameObject>();
            doomed.Clear();
            routines.Clear();
            loaded = index;
            pending = -1;
            Console.WriteLine($"scene {index} {Scenes[index].name}");
            Scenes[index].build();
        }

        /// <summary>
        /// Takes a game object out of the scene, so that it serves only as a prefab.
        /// </summary>
        public static GameObject Prefab(GameObject original)
        {
            objects.Remove(original);
            return original;
        }

        public static void Frame()
        {
            if (LoadPending)
                Load(pending);
            frame++;
            Time.time = frame * FrameLength;
            var behaviours = Active.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in behaviours.Where(b => b.gameObject.activeInHierarchy))
                Call(behaviour, "Update");
            foreach (var routine in routines.ToList())
            {
                if (routine.owner == null || !routine.owner.gameObject.activeInHierarchy)
                    routines.Remove(routine);
                else if (routine.next <= frame)
                    Step(routine);
            }
            Physics?.Invoke();
            foreach (var o in doomed)
            {
                Destroyed(o);
                objects.Remove(o);
            }
            doomed.Clear();
        }

        /// <summary>
        /// Sends OnDestroy to the object's scripts that have started, then marks it destroyed.
        /// </summary>
        private static void Destroyed(GameObject o)
        {
            foreach (var behaviour in o.components.OfType<MonoBehaviour>().Where(b => b.started).ToList())
                Call(behaviour, "OnDestroy");
            o.destroyed = true;
        }

        /// <summary>
        /// Sends a message by name, private methods included, to an active object's scripts.
        /// </summary>
        public static void Send(GameObject target, string message, params object[] args)
        {
            if (target == null || !target.activeInHierarchy)
                return;
            foreach (var behaviour in target.components.OfType<MonoBehaviour>().ToList())
                Call(behaviour, message, args);
        }

        public static void PointerDown(GameObject target)
        {
            if (target == null || !target.activeInHierarchy)
                return;
            foreach (var handler in target.components.OfType<IPointerDownHandler>().ToList())
                Run((Component)handler, "OnPointerDown", () => handler.OnPointerDown(new PointerEventData()));
        }

        /// <summary>
        /// Releases the pointer; a button's click runs too.
        /// </summary>
        public static void PointerUp(GameObject target)
        {
            if (target == null || !target.activeInHierarchy)
                return;
            foreach (var handler in target.components.OfType<IPointerUpHandler>().ToList())
                Run((Component)handler, "OnPointerUp", () => handler.OnPointerUp(new PointerEventData()));
            foreach (var button in target.components.OfType<Button>().Where(b => b.onClick != null).ToList())
                Run(button, "onClick", button.onClick);
        }

        private static void Call(MonoBehaviour behaviour, string message, params object[] args)
        {
            var method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
                Run(behaviour, message, () => method.Invoke(behaviour, args));
        }

        private static void Run(Component component, string method, Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException wrapped)
                    e = wrapped.InnerException;
                Console.WriteLine($"error in {component.GetType().Name}.{method}: {e.Message}");
            }
        }

        internal static void Destroy(Object obj)
        {
            if (obj is GameObject o)
                doomed.Add(o);
        }

        /// <summary>
        /// Runs the coroutine up to its first yield at once, as Unity does.
        /// </summary>
        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            var routine = new Routine { owner = owner, steps = steps };
            routines.Add(routine);
            Step(routine);
        }

        private static void Step(Routine routine)
        {
            bool more = false;
            string name = routine.steps.GetType().Name;
            Run(routine.owner, name.StartsWith("<") ? name.Substring(1, name.IndexOf('>') - 1) : name, () => more = routine.steps.MoveNext());
            if (!more)
                routines.Remove(routine);
            else if (routine.steps.Current is WaitForSeconds wait)
                routine.next = frame + Math.Max(1, (int)Math.Ceiling(wait.seconds / FrameLength));
            else
                routine.next = frame + 1;
        }

        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public int next;
        }
    }
}
