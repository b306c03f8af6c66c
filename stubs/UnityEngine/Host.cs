// Stand-in for the Unity engine's player loop and scene loading. Host is the stand-in's own call
// (not a Unity API) with which a program plays the host: it runs the frames.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(IEnumerator routine, double due)> waiting = new List<(IEnumerator, double)>();
        static double now;

        /// <summary>
        /// Runs frames of Time.deltaTime. Each calls Start once on each new MonoBehaviour of an
        /// active object, then Update on each, then resumes the coroutines that are due.
        /// </summary>
        public static void RunFrames(int frames)
        {
            for (int f = 0; f < frames; f++)
            {
                now += Time.deltaTime;
                List<MonoBehaviour> scripts = new List<MonoBehaviour>();
                foreach (GameObject g in objects.ToArray())
                {
                    foreach (Component c in g.Components)
                    {
                        if (c is MonoBehaviour script)
                        {
                            scripts.Add(script);
                        }
                    }
                }
                foreach (MonoBehaviour s in scripts)
                {
                    if (s.gameObject.activeSelf && !s.started)
                    {
                        s.started = true;
                        Call(s, "Start", null);
                    }
                }
                foreach (MonoBehaviour s in scripts)
                {
                    if (s.gameObject.activeSelf && s.started)
                    {
                        Call(s, "Update", null);
                    }
                }
                List<(IEnumerator routine, double due)> due = waiting.FindAll(w => w.due <= now);
                waiting.RemoveAll(w => w.due <= now);
                foreach ((IEnumerator routine, double _) in due)
                {
                    Resume(routine);
                }
            }
        }

        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                double wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
                waiting.Add((routine, now + wait));
            }
        }

        internal static void Unload()
        {
            objects.Clear();
            waiting.Clear();
        }

        internal static void Call(object target, string methodName, object value)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
                method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static int active;

        /// <summary>Unloads the current scene's objects and makes that build index the active one.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Host.Unload();
            active = sceneBuildIndex;
        }

        public static Scene GetActiveScene() => new Scene { buildIndex = active };
    }
}
