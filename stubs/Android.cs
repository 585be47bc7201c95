// Stand-in for Unity's Android bridge (AndroidJavaClass / AndroidJavaObject), which reaches Java only
// on an Android player: it models the Intent calls the share button makes and an activity that
// keeps what it was asked to start, so a run can read back what was shared.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>The activity Unity's player runs in, for the life of the process.</summary>
        internal static readonly AndroidJavaObject currentActivity = new AndroidJavaObject("android.app.Activity");

        public readonly string className;
        public string action;
        public string type;
        public readonly Dictionary<string, object> extras = new Dictionary<string, object>();
        public readonly List<AndroidJavaObject> started = new List<AndroidJavaObject>();

        public AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Call<AndroidJavaObject>(methodName, args);
        }

        /// <summary>Intent setters return the intent itself, as in Java.</summary>
        public T Call<T>(string methodName, params object[] args)
        {
            switch (methodName)
            {
                case "setAction":
                    action = (string)args[0];
                    break;
                case "setType":
                    type = (string)args[0];
                    break;
                case "putExtra":
                    extras[(string)args[0]] = args[1];
                    break;
                case "startActivity":
                    started.Add((AndroidJavaObject)args[0]);
                    return default(T);
                default:
                    throw new MissingMethodException(className, methodName);
            }
            return (T)(object)this;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            switch (className + "." + fieldName)
            {
                case "android.content.Intent.ACTION_SEND":
                    return (T)(object)"android.intent.action.SEND";
                case "android.content.Intent.EXTRA_SUBJECT":
                    return (T)(object)"android.intent.extra.SUBJECT";
                case "android.content.Intent.EXTRA_TEXT":
                    return (T)(object)"android.intent.extra.TEXT";
                case "com.unity3d.player.UnityPlayer.currentActivity":
                    return (T)(object)currentActivity;
            }
            throw new MissingFieldException(className, fieldName);
        }

        /// <summary>Intent.createChooser wraps the target intent with the chooser's title.</summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            if (className != "android.content.Intent" || methodName != "createChooser")
            {
                throw new MissingMethodException(className, methodName);
            }
            AndroidJavaObject chooser = new AndroidJavaObject("android.content.Intent");
            chooser.action = "android.intent.action.CHOOSER";
            chooser.extras["android.intent.extra.INTENT"] = args[0];
            chooser.extras["android.intent.extra.TITLE"] = args[1];
            return (T)(object)chooser;
        }
    }
}
