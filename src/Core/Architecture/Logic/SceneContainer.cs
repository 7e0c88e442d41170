/*
 * A scene-level container that keeps its project and runs Zenject installers against a new
 * DiContainer, in which ISceneContainer resolves to this scene.
 */
using ElleLia.Core.Architecture.Data;
using Zenject;

namespace ElleLia.Core.Architecture.Logic
{
    public class SceneContainer : Container, ISceneContainer
    {
        public IProjectContainer Project { get; }

        public SceneContainer(IProjectContainer p_project, params ScriptableObjectInstaller[] p_installers)
        {
            Project = p_project;
            // The DiContainer is local to the constructor, so its bindings serve only what the
            // installers build during InstallBindings.
            var container = new DiContainer();
            container.Bind<ISceneContainer>().FromInstance(this);
            foreach (var installer in p_installers)
            {
                installer.Container = container;
                installer.InstallBindings();
            }
        }
    }
}
