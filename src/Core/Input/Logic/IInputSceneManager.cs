/*
 * Switches player input off and on for a scene.
 */
namespace ElleLia.Core.Input.Logic
{
    public interface IInputSceneManager
    {
        void DisableInput();
        void EnableInput();
    }
}
