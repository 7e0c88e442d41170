/*
 * Calls every member of a BoolDelegate and returns true only if all of them return true; later
 * members still run after a false, and a null delegate gives true.
 */
namespace ElleLia.Helpers
{
    public static class BoolDelegateExtensions
    {
        public static bool InvokeAllMembers(this BoolDelegate p_delegate) =>
            p_delegate?.GetInvocationList().Aggregate(true, (p_all, p_member) => ((BoolDelegate)p_member)() && p_all) ?? true;
    }
}
