// Stand-in for the engine's scene manager (UnityEngine.SceneManagement): one scene, registered
// by the host with Engine.RegisterScene, build index 0. A load happens at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene { name = Engine.SceneName, buildIndex = 0 };

        public static void LoadScene(string sceneName)
        {
            if (sceneName == Engine.SceneName) Engine.RequestLoad(sceneName);
            else Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex == 0) Engine.RequestLoad(Engine.SceneName);
            else Debug.LogError("Scene with build index " + sceneBuildIndex + " couldn't be loaded because it has not been added to the build settings");
        }
    }
}
