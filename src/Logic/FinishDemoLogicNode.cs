/*
 * Quest logic node that, when executed, asks the scene's EndDemoSceneManager to start finishing
 * the demo and then publishes its processing. The manager is looked up once in OnInitialize, which
 * must run before OnExecute.
 */
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Quests.Logic;

namespace ElleLia.VF.EndDemo.Logic
{
    public class FinishDemoLogicNode : LogicNode
    {
        private EndDemoSceneManager _endDemoManager;

        protected override void OnInitialize(IObjectContainer p_playerContainer)
        {
            _endDemoManager = p_playerContainer.Scene.GetElement<EndDemoSceneManager>();
        }

        protected override void OnExecute(IObjectContainer p_playerContainer)
        {
            FinishDemo();
            PublishOnProcess();
        }

        private void FinishDemo()
        {
            _endDemoManager.FinishDemo();
        }

        protected override string SaveRegisterGuid()
        {
            return null;
        }
    }
}
