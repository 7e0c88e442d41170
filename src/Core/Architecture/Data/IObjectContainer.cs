/*
 * A container that belongs to one object and knows the scene it lives in.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface IObjectContainer : IContainer
    {
        ISceneContainer Scene { get; }
    }
}
