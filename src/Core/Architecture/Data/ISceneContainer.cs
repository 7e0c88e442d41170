/*
 * A container for one scene's elements, linked to its project container.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface ISceneContainer : IContainer
    {
        IProjectContainer Project { get; }
    }
}
