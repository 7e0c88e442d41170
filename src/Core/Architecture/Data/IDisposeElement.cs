/*
 * Implemented by elements that clean up when their container disposes its elements.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface IDisposeElement
    {
        void DisposeElement();
    }
}
