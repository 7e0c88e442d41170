/*
 * Implemented by elements that run once each time their container ticks its elements.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface ITickElement
    {
        void TickElement();
    }
}
