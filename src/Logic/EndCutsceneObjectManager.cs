/*
 * Holds back the end of the demo until a cutscene timeline has played through. It subscribes to
 * EndDemoSceneManager's OnCanFinish veto and answers false until the director has been started and
 * has left the Playing state. Player input stays off for the length of the cutscene.
 */
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;
using ElleLia.Core.Input.Logic;
using UnityEngine.Playables;

namespace ElleLia.VF.EndDemo.Logic
{
    public class EndCutsceneObjectManager : LogicManager<IObjectContainer>, IDisposeElement
    {
        private readonly PlayableDirector _playableDirector;
        private readonly IInputSceneManager _inputSceneManager;
        private readonly EndDemoSceneManager _endDemoManager;

        private bool _startAnimation;

        public EndCutsceneObjectManager(IObjectContainer p_container, PlayableDirector p_playableDirector) : base(p_container)
        {
            _playableDirector = p_playableDirector;
            _inputSceneManager = Container.Scene.GetElement<IInputSceneManager>();
            _endDemoManager = Container.Scene.GetElement<EndDemoSceneManager>();
            _endDemoManager.OnCanFinish += CanFinishHandler;
        }

        public void DisposeElement()
        {
            _endDemoManager.OnCanFinish -= CanFinishHandler;
        }

        /// <summary>
        /// The first call starts the timeline and returns false. Later calls return false while it
        /// plays and true once it stops, so the scene manager keeps polling each tick until then.
        /// </summary>
        private bool CanFinishHandler()
        {
            if (!_startAnimation)
            {
                _startAnimation = true;
                _playableDirector.Play();
                _inputSceneManager.DisableInput();
                _playableDirector.stopped += playableDirector => { _inputSceneManager.EnableInput(); };
                return false;
            }

            if (_playableDirector.state == PlayState.Playing) return false;

            return true;
        }
    }
}
