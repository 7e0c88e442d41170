/*
 * Runs the end-of-demo sequence. FinishDemo arms a countdown, and TickElement runs it down each
 * frame. It then asks the OnCanFinish subscribers each tick until InvokeAllMembers returns true,
 * and raises OnFinish once.
 */
using System;
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;
using ElleLia.Helpers;
using UnityEngine;

namespace ElleLia.VF.EndDemo.Logic
{
    internal class EndDemoSceneManager : LogicManager<ISceneContainer>, ITickElement
    {
        public event BoolDelegate OnCanFinish;
        public event Action OnFinish;

        private readonly int _finishDelaySeconds;
        private float _finishTimer;
        private bool _waitingToFinish;
        private bool _finished;

        public EndDemoSceneManager(ISceneContainer p_container, int p_finishDelaySeconds) : base(p_container)
        {
            _finishDelaySeconds = p_finishDelaySeconds;
        }

        public void TickElement()
        {
            if (!_waitingToFinish) return;

            _finishTimer -= Time.deltaTime;
            // Clamping at zero makes the exact equality test below reachable. With a 3 second
            // delay the timer stops at 0 instead of overshooting to a negative value.
            _finishTimer = Mathf.Max(_finishTimer, 0.0f);

            if (_finishTimer == 0.0f && OnCanFinish.InvokeAllMembers())
            {
                _waitingToFinish = false;
                _finished = true;
                OnFinish?.Invoke();
            }
        }

        public void FinishDemo()
        {
            if (_finished || _waitingToFinish) return;

            _waitingToFinish = true;
            _finishTimer = _finishDelaySeconds;
        }
    }
}
