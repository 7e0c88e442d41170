/*
 * Holds one object's elements: it adds itself to its scene and runs each installer against itself;
 * when the scene disposes its elements, this container disposes its own.
 */
using ElleLia.Core.Architecture.Data;

namespace ElleLia.Core.Architecture.Logic
{
    public class ObjectContainer : Container, IObjectContainer, IDisposeElement
    {
        public ISceneContainer Scene { get; }

        public ObjectContainer(ISceneContainer p_scene, params ObjectContainerInstaller[] p_installers)
        {
            Scene = p_scene;
            p_scene.AddElement(this);
            foreach (var installer in p_installers)
            {
                // Container is set before Install so the installer can reach this container.
                installer.Container = this;
                installer.Install();
            }
        }

        public void DisposeElement() => DisposeElements();
    }
}
