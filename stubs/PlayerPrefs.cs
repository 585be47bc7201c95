// Stand-in for Unity's PlayerPrefs: the values the game saves between runs, kept for the life of
// the process. DeleteAll gives the host a fresh install.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public static bool HasKey(string key)
        {
            return saved.ContainsKey(key);
        }

        public static float GetFloat(string key)
        {
            object value;
            return saved.TryGetValue(key, out value) && value is float ? (float)value : 0f;
        }

        public static void SetFloat(string key, float value)
        {
            saved[key] = value;
        }

        public static string GetString(string key)
        {
            object value;
            return saved.TryGetValue(key, out value) && value is string ? (string)value : "";
        }

        public static void SetString(string key, string value)
        {
            saved[key] = value;
        }

        public static void DeleteAll()
        {
            saved.Clear();
        }
    }
}
