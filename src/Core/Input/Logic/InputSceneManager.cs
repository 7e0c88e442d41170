/*
 * A scene flag for whether player input is allowed; it starts enabled and only records the state,
 * so other code must read IsInputEnabled to act on it.
 */
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;

namespace ElleLia.Core.Input.Logic
{
    public class InputSceneManager : LogicManager<ISceneContainer>, IInputSceneManager
    {
        public bool IsInputEnabled { get; private set; } = true;

        public InputSceneManager(ISceneContainer p_container) : base(p_container) { }

        public void DisableInput() => IsInputEnabled = false;

        public void EnableInput() => IsInputEnabled = true;
    }
}
