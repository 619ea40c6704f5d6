// Stand-in for UnityEngine's MonoBehaviour, coroutines and yield instructions, plus the frame loop
// that drives them (Scene): Awake/OnEnable on activation, Start before the first Update,
// Update/LateUpdate each frame, Invoke timers, coroutines, deferred Destroy, OnDisable/OnDestroy.
// Message methods are found by name on the most-derived type first, private ones included.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, enableSent;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = this };
            co.stack.Push(routine);
            Scene.coroutines.Add(co);
            Scene.Step(co);
            return co;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine co in Scene.coroutines.Where(c => c.owner == this))
            {
                co.done = true;
            }
        }

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, 0f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Scene.invokes.Add(new Scene.Invocation { owner = this, method = methodName, due = Time.time + time, repeat = repeatRate });
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>Waits while keepWaiting is true (an IEnumerator, as in Unity).</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingFor;
        internal float wakeTime;
        internal int steppedFrame = -1;
        internal bool done;
    }

    /// <summary>The scene's objects and the frame loop.</summary>
    internal static class Scene
    {
        internal class Invocation
        {
            internal MonoBehaviour owner;
            internal string method;
            internal float due, repeat;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        private static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static IEnumerable<GameObject> Roots { get { return objects.Where(o => o.transform.parent == null).ToArray(); } }

        internal static void Clear()
        {
            foreach (GameObject root in Roots)
            {
                DestroyNow(root);
            }
            objects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            pendingDestroy.Clear();
        }

        internal static void Frame()
        {
            Time.Advance();
            Input.BeginFrame();
            MonoBehaviour[] list = behaviours.ToArray();
            foreach (MonoBehaviour mb in list)
            {
                if (Running(mb) && !mb.started)
                {
                    mb.started = true;
                    Call(mb, "Start");
                }
            }
            foreach (MonoBehaviour mb in list)
            {
                if (Running(mb) && mb.started)
                {
                    // FixedUpdate runs exactly once per frame here, right before Update. Unity
                    // steps it on a fixed timestep, so it can run zero, one or several times in a
                    // frame.
                    Call(mb, "FixedUpdate");
                    Call(mb, "Update");
                }
            }
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour mb in list)
            {
                if (Running(mb) && mb.started)
                {
                    Call(mb, "LateUpdate");
                }
            }
            RunCoroutines(true);
            Object[] doomed = pendingDestroy.ToArray();
            pendingDestroy.Clear();
            foreach (Object obj in doomed)
            {
                DestroyNow(obj);
            }
        }

        private static bool Running(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy; }

        /// <summary>Calls a message method by name (0 or 1 parameter); false if the type has none.</summary>
        internal static bool Call(MonoBehaviour mb, string name, object arg = null)
        {
            MethodInfo m = FindMethod(mb.GetType(), name);
            if (m == null)
            {
                return false;
            }
            try
            {
                object result = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (result is IEnumerator routine)
                {
                    mb.StartCoroutine(routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        private static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo found))
            {
                for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
                        .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
                }
                methods[(type, name)] = found;
            }
            return found;
        }

        internal static void Added(MonoBehaviour mb)
        {
            behaviours.Add(mb);
            Wake(mb);
        }

        private static void Wake(MonoBehaviour mb)
        {
            if (mb.destroyed || !mb.gameObject.activeInHierarchy)
            {
                return;
            }
            if (!mb.awoken)
            {
                mb.awoken = true;
                Call(mb, "Awake");
            }
            if (mb.enabled && !mb.enableSent && !mb.destroyed && mb.gameObject.activeInHierarchy)
            {
                mb.enableSent = true;
                Call(mb, "OnEnable");
            }
        }

        // Deactivation stops coroutines; disabling the behaviour alone does not.
        private static void Sleep(MonoBehaviour mb, bool stopCoroutines = true)
        {
            if (mb.enableSent)
            {
                mb.enableSent = false;
                Call(mb, "OnDisable");
            }
            if (stopCoroutines)
            {
                mb.StopAllCoroutines();
            }
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (mb.enabled)
            {
                Wake(mb);
            }
            else
            {
                Sleep(mb, false);
            }
        }

        /// <summary>Sends Awake/OnEnable or OnDisable through a subtree whose activeInHierarchy changed.</summary>
        internal static void ActivationChanged(GameObject go, bool was)
        {
            bool now = go.activeInHierarchy;
            if (was != now)
            {
                Propagate(go, now);
            }
        }

        internal static void Propagate(GameObject go, bool now)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray())
            {
                if (now)
                {
                    Wake(mb);
                }
                else if (!go.activeInHierarchy)
                {
                    Sleep(mb);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    Propagate(child.gameObject, now);
                }
            }
        }

        /// <summary>Activates several roots together, so each one's Awake can find the others.</summary>
        internal static void ActivateAll(params GameObject[] roots)
        {
            foreach (GameObject r in roots)
            {
                r.active = true;
            }
            foreach (GameObject r in roots)
            {
                Propagate(r, true);
            }
        }

        internal static IEnumerable<Object> FindObjects(Type type)
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.Prepend<Object>(o)).Where(type.IsInstanceOfType).ToArray();
        }

        /// <summary>Object.Destroy: done at the end of the frame.</summary>
        internal static void Destroy(Object obj)
        {
            if ((object)obj != null)
            {
                pendingDestroy.Add(obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.destroyed)
            {
                return;
            }
            if (obj is GameObject root)
            {
                var tree = root.GetComponentsInChildren<Transform>(true).Select(t => t.gameObject).ToArray();
                var scripts = tree.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray();
                foreach (MonoBehaviour mb in scripts)
                {
                    Sleep(mb);
                }
                foreach (MonoBehaviour mb in scripts.Where(s => s.awoken))
                {
                    Call(mb, "OnDestroy");
                }
                root.transform.parentT?.children.Remove(root.transform);
                foreach (GameObject g in tree)
                {
                    foreach (Component c in g.components)
                    {
                        Forget(c);
                    }
                    objects.Remove(g);
                    g.destroyed = true;
                }
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component of a GameObject is not allowed.");
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    Sleep(mb);
                    if (mb.awoken)
                    {
                        Call(mb, "OnDestroy");
                    }
                }
                c.gameObject?.components.Remove(c);
                Forget(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        // A destroyed behaviour's coroutines and Invoke timers are dropped by the frame loop when it next meets them.
        private static void Forget(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb)
            {
                behaviours.Remove(mb);
            }
        }

        private static void RunInvokes()
        {
            foreach (Invocation inv in invokes.ToArray())
            {
                if (inv.owner.destroyed)
                {
                    invokes.Remove(inv);
                }
                else if (inv.due <= Time.time && invokes.Contains(inv))
                {
                    if (inv.repeat > 0f)
                    {
                        inv.due += inv.repeat;
                    }
                    else
                    {
                        invokes.Remove(inv);
                    }
                    if (!Call(inv.owner, inv.method))
                    {
                        Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                    }
                }
            }
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy)
                {
                    co.done = true;
                    coroutines.Remove(co);
                    continue;
                }
                object w = co.waitingFor;
                // A yielded Coroutine is not a WaitForSeconds or a WaitForEndOfFrame, so here it
                // acts like yielding null. The caller resumes on the next frame even if the inner
                // coroutine is still running, whereas Unity resumes it only after the inner
                // coroutine finishes.
                bool ready = endOfFrame
                    ? w is WaitForEndOfFrame
                    : co.steppedFrame != Time.frameCount && !(w is WaitForEndOfFrame)
                        && (!(w is WaitForSeconds) || Time.time >= co.wakeTime);
                if (ready)
                {
                    Step(co);
                }
            }
        }

        /// <summary>Runs a coroutine until it yields something to wait for (nested IEnumerators run inline).</summary>
        internal static void Step(Coroutine co)
        {
            co.steppedFrame = Time.frameCount;
            while (co.stack.Count > 0 && !co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    break;
                }
                if (!more)
                {
                    co.stack.Pop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    co.stack.Push(nested);
                    continue;
                }
                co.waitingFor = y;
                if (y is WaitForSeconds wait)
                {
                    co.wakeTime = Time.time + wait.seconds;
                }
                return;
            }
            co.done = true;
        }
    }
}
