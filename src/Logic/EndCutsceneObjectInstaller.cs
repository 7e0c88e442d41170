/*
 * Builds an EndCutsceneObjectManager from the object container and the serialized PlayableDirector
 * when Install runs, and keeps the instance in a field.
 */
using ElleLia.Core.Architecture.Logic;
using UnityEngine;
using UnityEngine.Playables;
using Zenject;

namespace ElleLia.VF.EndDemo.Logic
{
    public class EndCutsceneObjectInstaller : ObjectContainerInstaller
    {
        [SerializeField] private PlayableDirector _playableDirector;
        private EndCutsceneObjectManager _manager;

        public override void Install()
        {
            _manager = new EndCutsceneObjectManager(Container, _playableDirector);
        }
    }
}
