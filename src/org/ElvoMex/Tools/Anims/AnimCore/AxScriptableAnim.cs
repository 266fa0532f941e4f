/*
 * Plays the config's scale curve on the transform. Play starts a fresh path, looping when
 * configured, that tweens over Duration and feeds SetValues; Duration is the last key's time, or 0
 * without keys.
 */
using org.ElvoMex.Core.Path;
using UnityEngine;

namespace org.ElvoMex.Tools.Anims.AnimCore
{
    /// <summary>
    /// Plays the uniform scale curve of its config on its transform, over the curve's length.
    /// </summary>
    public class AxScriptableAnim : AxAnim, IAxAnimSetValues
    {
        [SerializeField] private AxScriptableAnimConfig _cfg;

        public AxScriptableAnimConfig CFG => _cfg;

        private float Duration
        {
            get
            {
                var keys = _cfg.Scale.keys;
                return keys.Length == 0 ? 0 : keys[keys.Length - 1].time;
            }
        }

        public override void Play()
        {
            Path = _cfg.Loop ? CPath.CreateLoop() : CPath.Create();
            Path.Tween(Duration, SetValues);
        }

        public override void Stop() => Path = null;

        public override void ResetThis()
        {
            Path = null;
            SetValues(0);
        }

        /// <summary>
        /// f is scaled to curve time: with the last key at 2 s, an f of 0.5 evaluates the curve at
        /// 1 s.
        /// </summary>
        public void SetValues(float f) => transform.localScale = Vector3.one * _cfg.Scale.Evaluate(f * Duration);
    }
}
