/*
 * Leaves gameplay for the main menu, disposing the scene's elements before the load so that panels
 * and objects clean up first.
 */
using ElleLia.Core.Architecture.Data;
using UnityEngine.SceneManagement;

namespace ElleLia.VF.UI.Presentation
{
    public static class GameplayMenuSceneLoader
    {
        public static void LoadMainMenu(ISceneContainer p_scene)
        {
            p_scene.DisposeElements();
            SceneManager.LoadScene("MainMenu");
        }
    }
}
