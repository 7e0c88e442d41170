/*
 * Declares an empty class with no members.
 */
namespace ElleLia.Core.Architecture.Logic
{
    public class ExecutionOrder { }
}
