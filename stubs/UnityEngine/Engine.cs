// Stand-in for the Unity engine (not Unity's code): the player loop that a host drives. One call
// to Engine.Frame() runs one frame as Unity orders it: Start for new components, the fixed steps
// (FixedUpdate, physics, triggers and collisions), Update, coroutines, LateUpdate and the
// end-of-frame coroutines. What leaves the game (URLs, quit, ads, shares) goes to Engine.Outside.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>Grows whenever an object or component is added or the scene is cleared.</summary>
        internal static int version;
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static bool loading;

        /// <summary>Receives every line that the game sends outside (OpenURL, Quit, ads, shares, scores).</summary>
        public static Action<string> Outside = line => { };
        public static bool QuitRequested;
        /// <summary>
        /// Every frame lasts exactly this many seconds, unlike Unity, where the frame length
        /// follows real time.
        /// </summary>
        public static float FrameTime = 1f / 30f;
        public static IEnumerable<GameObject> Objects => objects;

        /// <summary>Clears the scene and all engine state, so that a new scene can be built.</summary>
        public static void Reset()
        {
            objects.Clear(); coroutines.Clear(); Errors.Clear(); version++;
            Time.Reset(); Input.Reset(); Physics.Reset(); PlayerPrefs.Reload();
            AudioListener.volume = 1; AudioListener.pause = false;
            QuitRequested = false; loading = false;
        }

        /// <summary>Builds a scene: Awake and OnEnable run for all active objects once build has returned.</summary>
        public static void Load(Action build)
        {
            loading = true;
            try { build(); }
            finally { loading = false; }
            foreach (var g in objects.ToList())
                if (g.activeInHierarchy) Activate(g, false);
        }

        public static void Frames(int count) { for (int i = 0; i < count; i++) Frame(); }
        public static void Seconds(float seconds) => Frames((int)Math.Ceiling(seconds / FrameTime - 1e-4));

        public static void Frame()
        {
            Time.BeginFrame(FrameTime);
            Input.BeginFrame();
            foreach (var b in Live().ToList())
                if (!b.started && b.isActiveAndEnabled) { b.started = true; Send(b, "Start"); }
            while (Time.NextFixedStep())
            {
                Broadcast("FixedUpdate");
                Physics.Step(Time.fixedDeltaTime);
            }
            Time.inFixed = false;
            Broadcast("Update");
            RunCoroutines(Wait.Frame);
            foreach (var a in objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Animator>()).ToList()) a.Tick(Time.deltaTime);
            Broadcast("LateUpdate");
            RunCoroutines(Wait.EndOfFrame);
            PlayerPrefs.Flush();
        }

        // A frame message goes to every started, enabled behaviour on an active object.
        static void Broadcast(string message)
        {
            foreach (var b in Live().ToList()) if (b.started && b.isActiveAndEnabled) Send(b, message);
        }

        static IEnumerable<MonoBehaviour> Live() =>
            objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>());

        internal static void Added(Component c)
        {
            version++;
            if (loading || !c.gameObject.activeInHierarchy) return;
            if (c is MonoBehaviour b) Wake(b);
        }

        static void Wake(MonoBehaviour b)
        {
            if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
            if (b.enabled && b.gameObject.activeInHierarchy) Send(b, "OnEnable");
        }

        internal static void HierarchyActiveChanged(GameObject g, bool nowActive)
        {
            if (loading) return;
            if (nowActive) Activate(g, true);
            else Deactivate(g);
        }

        static void Activate(GameObject g, bool children)
        {
            foreach (var b in g.components.OfType<MonoBehaviour>().ToList()) Wake(b);
            if (children)
                foreach (var c in g.transform.children.ToList())
                    if (c.gameObject.activeSelf) Activate(c.gameObject, true);
        }

        static void Deactivate(GameObject g)
        {
            foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
            {
                StopCoroutines(b, c => true);
                if (b.enabled && b.awoken) Send(b, "OnDisable");
            }
            foreach (var c in g.transform.children.ToList())
                if (c.gameObject.activeSelf) Deactivate(c.gameObject);
        }

        internal static void EnabledChanged(Behaviour c, bool enabled)
        {
            if (loading || !(c is MonoBehaviour b)) return;
            if (enabled) Wake(b);
            else if (b.awoken) Send(b, "OnDisable");
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .FirstOrDefault(x => x.Name == name);
            return methods[(type, name)] = m;
        }

        /// <summary>Calls a message (Awake, Update, OnTriggerEnter, ...) on one behaviour, if it has it.</summary>
        public static void Send(MonoBehaviour b, string message, object arg = null)
        {
            var m = FindMethod(b.GetType(), message);
            if (m == null) return;
            try
            {
                var result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (result is IEnumerator e) StartCoroutine(b, e, null);
            }
            catch (TargetInvocationException ex) { Report(ex.InnerException); }
        }

        /// <summary>Every exception thrown by a script, logged as Unity logs it; the loop goes on.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        static void Report(Exception ex)
        {
            Errors.Add(ex);
            Console.Error.WriteLine(ex.GetType().Name + ": " + ex.Message + "\n" + ex.StackTrace);
        }

        /// <summary>Sends a message to every behaviour on an active object, enabled or not (as triggers do).</summary>
        public static void SendToObject(GameObject g, string message, object arg)
        {
            if (!g.activeInHierarchy) return;
            foreach (var b in g.components.OfType<MonoBehaviour>().ToList()) Send(b, message, arg);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, root = routine, methodName = methodName };
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (var c in coroutines.Where(c => c.owner == owner && which(c)).ToList()) { c.done = true; coroutines.Remove(c); }
        }

        enum Wait { Frame, EndOfFrame }

        static void RunCoroutines(Wait phase)
        {
            foreach (var c in coroutines.ToList())
            {
                if (c.done || c.startedFrame == Time.frameCount && phase == Wait.Frame && c.waitingFor == null) continue;
                if (!Ready(c, phase)) continue;
                c.waitingFor = null;
                Advance(c);
            }
        }

        static bool Ready(Coroutine c, Wait phase)
        {
            switch (c.waitingFor)
            {
                case null: return phase == Wait.Frame;
                case WaitForSeconds w: return phase == Wait.Frame && Time.time >= w.until;
                case WaitForSecondsRealtime w: return phase == Wait.Frame && Time.realtimeSinceStartup >= w.until;
                case WaitForEndOfFrame _: return phase == Wait.EndOfFrame;
                case Coroutine other: return phase == Wait.Frame && other.done;
                // Any other yielded value that is not an IEnumerator resumes on the next frame;
                // Unity instead keeps a coroutine that yielded an AsyncOperation waiting until
                // that operation finishes.
                default: return phase == Wait.Frame;
            }
        }

        static void Advance(Coroutine c)
        {
            while (!c.done)
            {
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception ex) { Report(ex); more = false; c.stack.Clear(); c.stack.Push(top); }
                if (!more)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) { c.done = true; coroutines.Remove(c); return; }
                    continue;
                }
                if (c.done) return;
                object y = top.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                if (y is WaitForSeconds w) w.until = Time.time + w.seconds;
                if (y is WaitForSecondsRealtime r) r.until = Time.realtimeSinceStartup + r.seconds;
                c.waitingFor = y;
                c.startedFrame = Time.frameCount;
                return;
            }
        }
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingFor;
        internal int startedFrame = -1;
        internal bool done;
    }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds; internal float until;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds; internal float until;
        public WaitForSecondsRealtime(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// Stays at the frame's time during FixedUpdate, unlike Unity, where Time.time there
        /// returns fixedTime.
        /// </summary>
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Advances by FrameTime per frame, not by the wall clock as in Unity.
        /// </summary>
        public static float realtimeSinceStartup => unscaledTime;
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedDeltaTime = 0.02f;
        public static float fixedTime { get; private set; }
        public static int frameCount { get; private set; }
        static float frameDelta;
        internal static bool inFixed;
        public static float deltaTime => inFixed ? fixedDeltaTime : frameDelta;

        internal static void Reset() { timeScale = 1; time = unscaledTime = fixedTime = 0; frameCount = 0; frameDelta = unscaledDeltaTime = 0; fixedDeltaTime = 0.02f; }
        internal static void BeginFrame(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt; unscaledTime += dt;
            frameDelta = dt * timeScale; time += frameDelta;
        }
        internal static bool NextFixedStep()
        {
            if (fixedTime + fixedDeltaTime > time + 1e-5f) return false;
            fixedTime += fixedDeltaTime; inFixed = true;
            return true;
        }
    }
}
