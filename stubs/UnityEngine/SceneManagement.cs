// A stand-in for the Unity engine's scene management, not Unity: scenes load through the stand-in's
// Player, at the start of the next frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Player.Load(sceneBuildIndex);
        }

        /// <summary>Progress rises over a few frames and holds at 0.9 until activation is allowed.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            return Player.loading = new AsyncOperation { sceneIndex = sceneBuildIndex };
        }
    }
}
