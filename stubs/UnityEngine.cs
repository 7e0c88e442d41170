// Stand-in for the Unity engine: only the members that this module calls.
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class ScriptableObject : Object { }

    public class MonoBehaviour : Object { }

    public class SerializeField : Attribute { }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName, menuName;
    }

    public static class Time
    {
        public static float deltaTime, timeScale = 1;
    }

    public static class Mathf
    {
        public static float Max(float p_a, float p_b) => Math.Max(p_a, p_b);
    }

    public static class Cursor
    {
        public static bool visible = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Prints the name; unlike Unity, it loads no scene.
        /// </summary>
        public static void LoadScene(string p_name) => Console.WriteLine($"loading scene {p_name}");
    }
}

namespace UnityEngine.Playables
{
    public enum PlayState { Paused, Playing }

    public class PlayableDirector : MonoBehaviour
    {
        public PlayState state;
        public event Action<PlayableDirector> stopped;

        /// <summary>
        /// Only sets the flag; unlike Unity, no timeline plays, so stopped fires only through Stop.
        /// </summary>
        public void Play() => state = PlayState.Playing;

        public void Stop()
        {
            state = PlayState.Paused;
            stopped?.Invoke(this);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public readonly ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent
        {
            private Action _listeners;

            public void AddListener(Action p_call) => _listeners += p_call;
            public void Invoke() => _listeners?.Invoke();
        }
    }
}
