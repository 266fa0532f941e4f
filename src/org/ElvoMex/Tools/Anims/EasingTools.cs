using System;
using org.ElvoMex.Core.Path;

namespace org.ElvoMex.Tools.Anims
{
    public static class EasingTools
    {
        /// <summary>
        /// A function that appends to a path a tween of the given time from one value to another,
        /// eased by the type, and returns the path.
        /// </summary>
        public static Func<CPath, float, float, float, Action<float>, CPath> GetEasingFunc(EEasingType type)
        {
            Func<float, float> ease = Ease(type);
            return (path, time, from, to, onValue) => path.Tween(time, t => onValue(from + (to - from) * ease(t)));
        }

        private static Func<float, float> Ease(EEasingType type) => type switch
        {
            EEasingType.QuadEaseIn => t => t * t,
            EEasingType.QuadEaseOut => t => t * (2 - t),
            EEasingType.QuadEaseInOut => t => t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t),
            EEasingType.CircEaseIn => t => 1 - MathF.Sqrt(1 - t * t),
            EEasingType.CircEaseOut => t => MathF.Sqrt(1 - (1 - t) * (1 - t)),
            _ => t => t
        };
    }
}
