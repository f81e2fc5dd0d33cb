// A plain stand-in for the Unity engine's scene manager; Register is its own member, for the build list.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        static readonly List<(string name, Action build)> buildList = new List<(string, Action)>();
        static Scene active;
        static string pending;

        /// <summary>Adds a scene to the build list, with the method that builds its objects.</summary>
        public static void Register(string name, Action build) => buildList.Add((name, build));

        public static void LoadScene(string sceneName) => pending = sceneName;
        public static Scene GetActiveScene() => active;

        internal static Action TakePending()
        {
            if (pending == null)
                return null;
            int index = buildList.FindIndex(s => s.name == pending);
            if (index < 0)
                throw new ArgumentException($"Scene '{pending}' is not in the build list");
            pending = null;
            active = new Scene { name = buildList[index].name, buildIndex = index };
            return buildList[index].build;
        }
    }
}
