/*
 * Registers itself in the scene and posts each Wwise event straight away; posting a null event
 * throws.
 */
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;

namespace ElleLia.Core.Audio.Logic
{
    public class SceneAudioManager : LogicManager<ISceneContainer>, ISceneAudioManager
    {
        public SceneAudioManager(ISceneContainer p_container) : base(p_container) { }

        public void Post(AK.Wwise.Event p_event) => p_event.Post();
    }
}
