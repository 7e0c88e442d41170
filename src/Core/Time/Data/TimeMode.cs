/*
 * The modes that TimeProjectManager maps to a time scale.
 */
namespace ElleLia.Core.Time.Data
{
    public enum TimeMode { LowLevel, Paused }
}
