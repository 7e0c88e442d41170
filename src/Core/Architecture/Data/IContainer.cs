/*
 * A store of elements that can be looked up by type, added to, and disposed.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface IContainer
    {
        T GetElement<T>();
        void AddElement(object p_element);
        void DisposeElements();
    }
}
