// Plain stand-in for the Unity engine: only the members src/ calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public static readonly HashSet<Object> Kept = new();

        public static void DontDestroyOnLoad(Object target)
        {
            Kept.Add(target);
        }
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// Returns the script itself, whereas in Unity gameObject is the separate GameObject the
        /// component is attached to.
        /// </summary>
        public Object gameObject => this;
    }

    public static class Application
    {
        public static bool HasQuit;

        public static void Quit()
        {
            // Only sets a flag that Player reads, whereas Unity's Application.Quit shuts the built
            // player down.
            HasQuit = true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        public static int? Requested;

        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode)
        {
            Requested = sceneBuildIndex;
        }
    }
}
