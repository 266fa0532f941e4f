using System;

namespace org.ElvoMex.Core.Path
{
    public static class EasingPath
    {
        /// <summary>Appends a linear tween to the path and returns it.</summary>
        public static CPath EasingLinear(CPath path, float time, float from, float to, Action<float> onValue) =>
            path.EasingLinear(time, from, to, onValue);
    }
}
