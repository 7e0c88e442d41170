/*
 * A project-wide manager that sets Unity's global time scale from a TimeMode.
 */
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;
using ElleLia.Core.Time.Data;

namespace ElleLia.Core.Time.Logic
{
    public class TimeProjectManager : LogicManager<IProjectContainer>
    {
        public TimeProjectManager(IProjectContainer p_container) : base(p_container) { }

        /// <summary>
        /// Paused sets timeScale to 0; any other mode sets it to 1.
        /// </summary>
        public void SetTimeMode(TimeMode p_mode) => UnityEngine.Time.timeScale = p_mode == TimeMode.Paused ? 0 : 1;
    }
}
