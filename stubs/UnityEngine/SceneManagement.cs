// Stand-in for UnityEngine.SceneManagement.SceneManager: a scene is a folder of views
// <DataFolder>/Resources/Scenes/<name>/ (one view per root object, the views of README.md). LoadScene
// instantiates every root under its own name (as a scene's objects are named, without "(Clone)");
// Additive keeps the objects already in the scene. Only the additive load the game calls is here.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            GameObject[] roots = Resources.LoadAll<GameObject>("Scenes/" + sceneName);
            if (roots.Length == 0)
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded (no views under Resources/Scenes/" + sceneName + ")");
                return;
            }
            foreach (GameObject root in roots)
            {
                Object.Instantiate(root).name = root.name;
            }
        }
    }
}
