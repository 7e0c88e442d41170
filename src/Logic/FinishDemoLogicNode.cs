using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Quests.Logic;

namespace ElleLia.VF.EndDemo.Logic
{
    public class FinishDemoLogicNode : LogicNode
    {
        private EndDemoSceneManager _endSceneInstaller;

        protected override void OnInitialize(IObjectContainer p_playerContainer)
        {
            _endSceneInstaller = p_playerContainer.Scene.GetElement<EndDemoSceneManager>();
        }

        /// <summary>
        /// Only starts the end-demo countdown; the ending itself happens later when the timer and
        /// all finish checks pass.
        /// </summary>
        protected override void OnExecute(IObjectContainer p_playerContainer)
        {
            UnlockDemoObjects();
            PublishOnProcess();
        }

        private void UnlockDemoObjects()
        {
            _endSceneInstaller.FinishDemo();
        }

        protected override string SaveRegisterGuid()
        {
            // Returning null here means this node registers no save identifier.
            return null;
        }
    }
}
