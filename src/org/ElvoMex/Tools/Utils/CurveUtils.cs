using System.Linq;
using UnityEngine;

namespace org.ElvoMex.Tools.Utils
{
    /// <summary>
    /// Only keyframes are compared, not values between them. An empty curve makes First throw, and
    /// ties return the earliest key, since OrderBy is stable.
    /// </summary>
    public static class CurveUtils 
    {
        // Get the time value corresponding to the maximum value in the curve
        public static float GetTimeFromMaxValue(this AnimationCurve curve)
        {
            // Order keys by their value (descending), and select the first (max value)
            return curve.keys.OrderByDescending(key => key.value).First().time;
        }

        // Get the time value corresponding to the minimum value in the curve
        public static float GetTimeFromMinValue(this AnimationCurve curve)
        {
            // Order keys by their value (ascending), and select the first (min value)
            return curve.keys.OrderBy(key => key.value).First().time;
        }
    }
}
