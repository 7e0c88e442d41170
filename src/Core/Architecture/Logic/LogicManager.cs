/*
 * Base for managers that add themselves to their container as soon as they are built, so callers
 * need not keep the reference.
 */
using ElleLia.Core.Architecture.Data;

namespace ElleLia.Core.Architecture.Logic
{
    public abstract class LogicManager<T> where T : IContainer
    {
        protected readonly T Container;

        protected LogicManager(T p_container)
        {
            Container = p_container;
            Container.AddElement(this);
        }
    }
}
