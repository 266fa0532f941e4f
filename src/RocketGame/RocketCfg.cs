using System;

namespace RocketGame
{
    public static class RocketCfg
    {
        /// <summary>Seconds the balance counts up a win: longer for larger wins (×10 adds half a second), 0.5 to 3.</summary>
        public static float GetTimeCounterFromValue(long win) =>
            (float)Math.Clamp(0.5 + 0.5 * Math.Log10(Math.Max(1, win / 100.0)), 0.5, 3);
    }
}
