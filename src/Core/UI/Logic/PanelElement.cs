/*
 * A group of Unity objects on a panel, found by type and name.
 */
namespace ElleLia.Core.UI.Logic
{
    public class PanelElement
    {
        public UnityEngine.Object[] References;

        /// <summary>
        /// First throws if no reference of type T has that name.
        /// </summary>
        public T GetReference<T>(string p_name) where T : UnityEngine.Object =>
            References.OfType<T>().First(p => p.name == p_name);

        public IEnumerable<T> GetAllReferencesOfType<T>() => References.OfType<T>();
    }
}
