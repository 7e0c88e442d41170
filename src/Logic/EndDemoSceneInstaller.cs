/*
 * Registers one EndDemoSceneManager in the Zenject container, created eagerly through NonLazy, and
 * passes the asset's serialized finish delay in seconds as its constructor argument.
 */
using UnityEngine;
using Zenject;

namespace ElleLia.VF.EndDemo.Logic
{
    [CreateAssetMenu(menuName = "Installers/End Demo Scene Manager")]
    public class EndDemoSceneInstaller : ScriptableObjectInstaller
    {
        [SerializeField] private int _finishDelaySeconds;

        public override void InstallBindings()
        {
            Container.Bind<EndDemoSceneManager>()
                .AsSingle()
                .WithArguments(_finishDelaySeconds)
                .NonLazy();
        }
    }
}
