// Stand-in for the Unity engine's objects, components, animator, audio source, frame clock, console
// and coroutines: only the members the game scripts call, plus what the host (a test or the example,
// which plays the engine's part) needs to build a scene and run its frames.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        class Routine
        {
            public IEnumerator body;
            public float wait;
        }

        static readonly List<Routine> running = new List<Routine>();

        /// <summary>Runs the routine to its first yield now; the rest resumes frame by frame.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Advance(new Routine { body = routine });
        }

        /// <summary>
        /// The engine's part after each frame's Update: every waiting routine counts down
        /// Time.deltaTime and resumes once its wait is over, until it ends.
        /// </summary>
        public static void ResumeCoroutines()
        {
            foreach (Routine routine in running.ToArray())
            {
                routine.wait -= Time.deltaTime;
                if (routine.wait <= 0)
                {
                    running.Remove(routine);
                    Advance(routine);
                }
            }
        }

        static void Advance(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                return;
            }
            WaitForSeconds seconds = routine.body.Current as WaitForSeconds;
            routine.wait = seconds == null ? 0 : seconds.seconds;
            running.Add(routine);
        }

        public static void Destroy(GameObject obj)
        {
            SceneManager.objects.Remove(obj);
        }

        public static void DontDestroyOnLoad(GameObject target)
        {
            target.keptOnLoad = true;
        }
    }

    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        internal bool keptOnLoad;
        readonly List<Component> components = new List<Component>();

        /// <summary>A new object joins the loaded scene, as one placed in the scene would.</summary>
        public GameObject(string name)
        {
            this.name = name;
            SceneManager.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            T[] found = GetComponents<T>();
            return found.Length > 0 ? found[0] : null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (Component component in components)
            {
                if (component is T match)
                {
                    found.Add(match);
                }
            }
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>The first active object of the loaded scene with this tag, or null.</summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] found = FindGameObjectsWithTag(tag);
            return found.Length > 0 ? found[0] : null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return SceneManager.objects.FindAll(o => o.activeSelf && o.tag == tag).ToArray();
        }
    }

    public class Animator : Component
    {
        public float speed = 1;

        /// <summary>Every trigger fired, in order: what the player would have seen play.</summary>
        public readonly List<string> triggers = new List<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }
    }

    public class AudioSource : Component
    {
        public float volume = 1;
    }

    public static class Time
    {
        /// <summary>Seconds the current frame lasts; the host sets it before each frame.</summary>
        public static float deltaTime;
    }

    /// <summary>The engine's console, kept in memory and apart from what a program prints.</summary>
    public static class Debug
    {
        public static readonly List<string> console = new List<string>();

        public static void Log(object message)
        {
            console.Add(message == null ? "Null" : message.ToString());
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitForEndOfFrame
    {
    }
}
