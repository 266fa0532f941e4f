/*
 * Base for components that animate one value along an AnimationCurve. Play drives a curve point
 * through an easing function on a CPath; each step evaluates blend at that point and hands the
 * result to the subclass's SetValues. Stop can either reset to the curve start or run back from
 * the current point to 0. Init runs once, lazily, before the first value is applied.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools.Anims;
using org.ElvoMex.Tools.Anims.AnimCore;
using UnityEngine;

namespace org.ElvoMex.Tools
{
    public abstract class AxAnimBlend : AxAnim, IAxAnimSetValues
    {
        [SerializeField] protected AnimationCurve blend;
        [SerializeField] protected float time;
        [SerializeField] protected float durationCurve = 1;

        [SerializeField] protected EEasingType easingType;

        [SerializeField] protected bool loop;

        [SerializeField] protected float _delay;

        [SerializeField] bool _resetOnAwake;

        [SerializeField] protected bool resetOnStop;

        [SerializeField] protected bool _reverseOnStop;

        [SerializeField] protected float _timeOnStop;

        [SerializeField] protected bool _blockDoublePlay = false;

        [SerializeField] float _blendValue;

        float _curvePoint;

        bool _isInit;

        public float Time => time;
        public float Delay => _delay;
        
        protected override void Awake()
        {
            CheckAndInit();
            base.Awake();
            if (_resetOnAwake)
                ResetThis();
        }

        public override void Play()
        {
            CheckAndInit();
            
            // With _blockDoublePlay, Play is ignored while the path plays or when a non-looping
            // run has already reached durationCurve. ResetThis sets the point back to 0, which
            // allows a replay.
            if (_blockDoublePlay && (Path?.IsPlaying == true || (!loop && _curvePoint.FEquals(durationCurve))))
                return;
            
            if (loop)
                Path = CPath.CreateLoop();
            else
            {
                // The curve start is applied at once so it shows during the delay; looping paths
                // get no delay.
                SetValuesWithLog(blend.Evaluate(0));
                Path = CPath.Create().Wait(_delay);
            }

            // The arguments here are time, the point range 0 to durationCurve, and a step callback
            // that records each point.
            EasingTools.GetEasingFunc(easingType).Invoke(Path, time, 0, durationCurve,
                f => { SetValuesWithLog(blend.Evaluate(f), f); });
        }

        public override void Stop()
        {
            // Clearing Loop stops a looping path from repeating; resetOnStop takes priority over
            // _reverseOnStop.
            if (Path != null)
                Path.Loop = false;
            if (resetOnStop)
            {
                ResetThis();
            }
            else if (_reverseOnStop)
            {
                Path = CPath.Create();
                EasingTools.GetEasingFunc(easingType).Invoke(Path,_timeOnStop,_curvePoint,0,
                    f => { SetValuesWithLog(blend.Evaluate(f), f); });
            }
        }

        public override void ResetThis()
        {
            Path = null;
            SetValuesWithLog(blend.Evaluate(0));
        }

        protected void SetValuesWithLog(float value, float curvePoint = 0)
        {
            _blendValue = value;
            _curvePoint = curvePoint;
            CheckAndInit();
            SetValues(value);
        }

        protected abstract void SetValues(float f);
        
        void CheckAndInit()
        {
            if (!_isInit)
            {
                _isInit = true;
                Init();
            }
        }

        protected virtual void Init()
        {
            
        }

        void IAxAnimSetValues.SetValues(float f) => SetValues(f);
    }
}
