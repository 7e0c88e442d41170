/*
 * Base for quest steps: Initialize and Execute pass the owning object container on to the subclass
 * hooks, and subclasses raise OnProcess through PublishOnProcess.
 */
using ElleLia.Core.Architecture.Data;

namespace ElleLia.Core.Quests.Logic
{
    public abstract class LogicNode
    {
        public event Action OnProcess;

        public void Initialize(IObjectContainer p_container) => OnInitialize(p_container);

        public void Execute(IObjectContainer p_container) => OnExecute(p_container);

        protected abstract void OnInitialize(IObjectContainer p_container);

        protected abstract void OnExecute(IObjectContainer p_container);

        /// <summary>
        /// Each subclass must give a string from SaveRegisterGuid.
        /// </summary>
        protected abstract string SaveRegisterGuid();

        protected void PublishOnProcess() => OnProcess?.Invoke();
    }
}
