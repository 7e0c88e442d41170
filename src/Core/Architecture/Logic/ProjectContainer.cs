/*
 * The top-level container for project-wide managers, with no members of its own.
 */
using ElleLia.Core.Architecture.Data;

namespace ElleLia.Core.Architecture.Logic
{
    public class ProjectContainer : Container, IProjectContainer { }
}
