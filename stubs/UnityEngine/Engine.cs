// A plain stand-in for the Unity engine's player loop; its own members let the example and tests load scenes, hold keys and run frames.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Invocation
        {
            public MonoBehaviour behaviour;
            public string method;
            public double due;
            public float rate;
        }

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Invocation> invokes = new List<Invocation>();
        internal static List<(double due, GameObject target)> destroys = new List<(double, GameObject)>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static long frames;
        internal static double now => frames * (double)Time.deltaTime;
        const double Late = 1e-6;

        internal static IEnumerable<GameObject> Live() => objects.Where(o => o.live);
        static MonoBehaviour[] Behaviours() => Live().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
        static bool Runs(MonoBehaviour b) => b.enabled && b.started && b.gameObject.activeInHierarchy;

        /// <summary>A GameObject outside any scene: never updated or found, only copied by Instantiate.</summary>
        public static GameObject Prefab(string name) => new GameObject(name) { prefab = true };

        /// <summary>Loads a scene at once, as pressing Play in it does.</summary>
        public static void Open(string scene)
        {
            Application.hasQuit = false;
            SceneManager.LoadScene(scene);
            LoadPending();
        }

        /// <summary>Runs frames for these seconds (one frame at least) with these keys held; they are pressed in the first.</summary>
        public static void Run(float seconds, params KeyCode[] keys)
        {
            long count = Math.Max(1, (long)Math.Round(seconds / Time.deltaTime));
            for (long f = 0; f < count && !Application.hasQuit; f++)
            {
                Input.held = new HashSet<KeyCode>(keys);
                Input.down = f == 0 ? Input.held : new HashSet<KeyCode>();
                Frame();
            }
            Input.held = Input.down = new HashSet<KeyCode>();
        }

        static void Frame()
        {
            frames++;
            for (bool any = true; any; )
            {
                any = false;
                foreach (MonoBehaviour b in Behaviours().Where(b => !b.started && b.enabled && b.gameObject.activeInHierarchy))
                {
                    any = b.started = true;
                    if (!b.enableSent)
                        b.Send("OnEnable");
                    b.enableSent = true;
                    b.Send("Start");
                }
            }
            // FixedUpdate runs exactly once a frame here, where Unity runs it at its fixed
            // timestep, zero or more times a frame.
            foreach (MonoBehaviour b in Behaviours().Where(Runs))
                b.Send("FixedUpdate");
            Physics();
            foreach (MonoBehaviour b in Behaviours().Where(Runs))
                b.Send("Update");
            RunInvokes();
            foreach (var (due, target) in destroys.Where(d => d.due <= now + Late).ToArray())
            {
                destroys.Remove((due, target));
                Kill(target);
            }
            objects.RemoveAll(o => o.destroyed);
            LoadPending();
        }

        /// <summary>Each enabled collider of an active object is a 1×1×1 box at its world position.</summary>
        static void Physics()
        {
            Collider[] colliders = Live().Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<Collider>()).Where(c => c.enabled).ToArray();
            var overlapping = new List<(Collider, Collider)>();
            for (int i = 0; i < colliders.Length; i++)
                for (int j = i + 1; j < colliders.Length; j++)
                {
                    Vector3 a = colliders[i].transform.position, b = colliders[j].transform.position;
                    // Any two enabled colliders can meet here. Unity sends these messages only
                    // when at least one side has a Rigidbody, and it also pushes solid colliders
                    // apart.
                    if (Math.Abs(a.x - b.x) < 1 && Math.Abs(a.y - b.y) < 1 && Math.Abs(a.z - b.z) < 1)
                        overlapping.Add((colliders[i], colliders[j]));
                }
            var before = touching;
            touching = new HashSet<(Collider, Collider)>(overlapping);
            // Only the enter messages and OnTriggerStay are sent here; Unity also sends
            // OnCollisionStay, OnCollisionExit and OnTriggerExit.
            foreach (var (a, b) in overlapping)
            {
                if (!a.enabled || !b.enabled || a.destroyed || b.destroyed)
                    continue;
                bool trigger = a.isTrigger || b.isTrigger;
                if (!before.Contains((a, b)))
                {
                    Tell(a, trigger ? "OnTriggerEnter" : "OnCollisionEnter", trigger ? b : new Collision(b));
                    Tell(b, trigger ? "OnTriggerEnter" : "OnCollisionEnter", trigger ? a : new Collision(a));
                }
                if (trigger)
                {
                    Tell(a, "OnTriggerStay", b);
                    Tell(b, "OnTriggerStay", a);
                }
            }
        }

        static void Tell(Collider to, string message, object about)
        {
            foreach (MonoBehaviour b in to.gameObject.components.OfType<MonoBehaviour>().ToArray())
                b.Send(message, about);
        }

        static void RunInvokes()
        {
            while (true)
            {
                Invocation next = null;
                foreach (Invocation c in invokes)
                    if (c.due <= now + Late && (next == null || c.due < next.due))
                        next = c;
                if (next == null)
                    return;
                bool alive = !next.behaviour.destroyed;
                if (next.rate < 0 || !alive)
                    invokes.Remove(next);
                else
                    next.due += next.rate;
                if (alive)
                    next.behaviour.Send(next.method);
            }
        }

        static void Kill(GameObject target)
        {
            target.destroyed = true;
            target.components.ForEach(c => c.destroyed = true);
            target.transform.children.ToList().ForEach(c => Kill(c.gameObject));
            target.transform.SetParent(null);
        }

        /// <summary>A pending LoadScene destroys every object of the old scene and builds the new one.</summary>
        static void LoadPending()
        {
            Action build = SceneManager.TakePending();
            if (build == null)
                return;
            objects.ForEach(o => Kill(o));
            objects.Clear();
            invokes.Clear();
            destroys.Clear();
            touching.Clear();
            build();
        }
    }
}
