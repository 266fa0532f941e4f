using System;
using System.Collections.Generic;

namespace org.ElvoMex.Core.Path
{
    /// <summary>
    /// A sequence of waits, actions and tweens, stepped by its owner's update. Steps may be
    /// appended while it runs; a looping path starts again from its first step when it ends.
    /// </summary>
    public class CPath
    {
        private class Step
        {
            public float Duration;
            public bool Frame;
            public Action<float> Tween;
            public Action Action;
        }

        private readonly List<Step> _steps = new List<Step>();
        private int _index;
        private float _time;
        private bool _frameWaited;
        private bool _stopped;

        public bool Loop { get; set; }

        public bool IsPlaying => !_stopped && _index < _steps.Count;

        public static CPath Create() => new CPath();

        public static CPath CreateLoop() => new CPath { Loop = true };

        #region Steps

        public CPath Wait(float seconds) => Add(new Step { Duration = seconds });

        /// <summary>Waits for the next update.</summary>
        public CPath Wait() => Add(new Step { Frame = true });

        public CPath Action(Action action) => Add(new Step { Action = action });

        /// <summary>Calls progress each update with the part of the time gone (0..1), last with 1.</summary>
        public CPath Tween(float time, Action<float> progress) => Add(new Step { Duration = time, Tween = progress });

        public CPath EasingLinear(float time, float from, float to, Action<float> onValue) =>
            Tween(time, t => onValue(from + (to - from) * t));

        private CPath Add(Step step)
        {
            _steps.Add(step);
            return this;
        }

        #endregion

        public void StopPath() => _stopped = true;

        public void Update(float deltaTime)
        {
            float time = deltaTime;
            while (!_stopped)
            {
                if (_index >= _steps.Count)
                {
                    if (Loop) _index = 0;
                    return;
                }

                var step = _steps[_index];
                if (step.Frame && !_frameWaited)
                {
                    _frameWaited = true;
                    return;
                }

                _time += time;
                if (_time < step.Duration)
                {
                    step.Tween?.Invoke(_time / step.Duration);
                    return;
                }

                time = _time - step.Duration;
                _time = 0;
                _frameWaited = false;
                if (Loop) _index++;
                else _steps.RemoveAt(_index);
                step.Tween?.Invoke(1);
                step.Action?.Invoke();
            }
        }
    }
}
