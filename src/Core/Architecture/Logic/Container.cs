/*
 * Keeps a scene's or a project's elements in insertion order; lookup, ticking and disposal each
 * pick elements by the interfaces they implement.
 */
using ElleLia.Core.Architecture.Data;

namespace ElleLia.Core.Architecture.Logic
{
    public abstract class Container : IContainer
    {
        private readonly List<object> _elements = new();

        /// <summary>
        /// Gives the first element assignable to T, or default if there is none.
        /// </summary>
        public T GetElement<T>() => _elements.OfType<T>().FirstOrDefault();

        public void AddElement(object p_element) => _elements.Add(p_element);

        /// <summary>
        /// ToList takes a snapshot first, so an element added during a tick does not break the
        /// loop.
        /// </summary>
        public void TickElements() => _elements.OfType<ITickElement>().ToList().ForEach(p => p.TickElement());

        public void DisposeElements() => _elements.OfType<IDisposeElement>().ToList().ForEach(p => p.DisposeElement());
    }
}
