/*
 * A container for project-wide elements, with no members beyond IContainer.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface IProjectContainer : IContainer { }
}
