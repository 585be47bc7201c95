// Stand-in for Unity's scene loading and the Application members the game scripts read: one scene
// is loaded at a time, by build index, and the objects it holds leave with it unless they were kept
// by DontDestroyOnLoad.
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The build settings' scene names by build index, as the host lays them out.</summary>
        public static readonly Dictionary<int, string> sceneNames = new Dictionary<int, string>();

        /// <summary>The loaded scene's objects and those kept from earlier scenes, in creation order.</summary>
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static int loadedIndex;

        public static void LoadScene(int sceneBuildIndex)
        {
            objects.RemoveAll(o => !o.keptOnLoad);
            loadedIndex = sceneBuildIndex;
        }
    }
}

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel
        {
            get { return SceneManager.loadedIndex; }
        }

        public static string loadedLevelName
        {
            get
            {
                string name;
                return SceneManager.sceneNames.TryGetValue(SceneManager.loadedIndex, out name) ? name : "";
            }
        }

        /// <summary>Set once the game has asked to quit.</summary>
        public static bool quitRequested { get; private set; }

        public static void Quit()
        {
            quitRequested = true;
        }
    }
}
