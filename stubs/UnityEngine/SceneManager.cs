// Stand-in for Unity's UnityEngine.SceneManagement: LoadScene makes the named scene active and raises
// activeSceneChanged with the old and the new scene; there is nothing to load.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        private static Scene active;

        public static event Action<Scene, Scene> activeSceneChanged;

        public static void LoadScene(string sceneName)
        {
            var old = active;
            active = new Scene { name = sceneName };
            activeSceneChanged?.Invoke(old, active);
        }
    }
}
