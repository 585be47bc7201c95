using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays the engine's part, as the scene and the player loop would: a fresh install, a loaded
/// scene, its objects and their inspector fields, Awake and Start, then frames of Update.
/// </summary>
public static class Host
{
    // The shared state as a new process starts with it, read before any game code runs.
    static readonly FieldInfo[] state = typeof(GlobelValue).GetFields(BindingFlags.Public | BindingFlags.Static);
    static readonly object[] start = Array.ConvertAll(state, field => field.GetValue(null));
    static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

    /// <summary>Starts the game anew (fresh statics, no saved values) in the given scene.</summary>
    public static void Load(int buildIndex, string sceneName = null)
    {
        PlayerPrefs.DeleteAll();
        for (int i = 0; i < state.Length; i++)
        {
            ArrayList list = start[i] as ArrayList;
            if (list != null)
            {
                list.Clear();
            }
            else
            {
                state[i].SetValue(null, start[i]);
            }
        }
        SceneManager.objects.Clear();
        started.Clear();
        SceneManager.sceneNames.Clear();
        if (sceneName != null)
        {
            SceneManager.sceneNames[buildIndex] = sceneName;
        }
        SceneManager.LoadScene(buildIndex);
    }

    public static GameObject Object(string name, string tag = "Untagged")
    {
        GameObject obj = new GameObject(name);
        obj.tag = tag;
        return obj;
    }

    public static T Add<T>(string name, string tag = "Untagged") where T : Component, new()
    {
        return Object(name, tag).AddComponent<T>();
    }

    /// <summary>The level clock every level scene holds, with its label and star animation.</summary>
    public static Timer Clock(Animator gameOver, Animator dark)
    {
        Timer timer = Add<Timer>("Timer");
        timer.Timerview = Add<UnityEngine.UI.Text>("Clock");
        timer.staranim = Add<Animator>("Stars");
        timer.Gameoanim = gameOver;
        timer.Dark = dark;
        timer.Imageobj = Object("ClockImage");
        return timer;
    }

    /// <summary>A tap on a button, then one frame.</summary>
    public static void Tap(Action button)
    {
        button();
        Frame();
    }

    /// <summary>Awake, then Start, on every active object added since, as they load.</summary>
    public static void Start()
    {
        List<MonoBehaviour> added = new List<MonoBehaviour>();
        foreach (GameObject obj in SceneManager.objects)
        {
            foreach (MonoBehaviour script in obj.GetComponents<MonoBehaviour>())
            {
                if (started.Add(script))
                {
                    added.Add(script);
                }
            }
        }
        Call(added, "Awake");
        Call(added, "Start");
    }

    /// <summary>One frame: Update on every active object, then the coroutines resume.</summary>
    public static void Frame(float seconds = 0.1f)
    {
        Time.deltaTime = seconds;
        List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        foreach (GameObject obj in SceneManager.objects)
        {
            scripts.AddRange(obj.GetComponents<MonoBehaviour>());
        }
        Call(scripts, "Update");
        MonoBehaviour.ResumeCoroutines();
    }

    public static void Frames(int count, float seconds = 0.1f)
    {
        for (int i = 0; i < count; i++)
        {
            Frame(seconds);
        }
    }

    static void Call(List<MonoBehaviour> scripts, string method)
    {
        foreach (MonoBehaviour script in scripts)
        {
            if (script.gameObject.activeSelf && SceneManager.objects.Contains(script.gameObject))
            {
                MethodInfo found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (found != null)
                {
                    found.Invoke(script, null);
                }
            }
        }
    }
}
