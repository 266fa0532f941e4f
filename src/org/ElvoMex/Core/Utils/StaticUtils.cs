/*
 * Small extension helpers: a tolerant float compare, copy-and-set for Color and Vector3, and a
 * lenient object-to-T conversion.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace org.ElvoMex.Core.Utils
{
    public static class StaticUtils
    {
        public static bool FEquals(this float a, float b, float epsilon = 0.0001f) => System.Math.Abs(a - b) <= epsilon;

        /// <summary>
        /// Color is a struct, so this changes and returns a copy, and the caller must use the
        /// result.
        /// </summary>
        public static Color SetA(this Color color, float a)
        {
            color.a = a;
            return color;
        }

        public static Vector3 SetY(this Vector3 vector, float y)
        {
            vector.y = y;
            return vector;
        }

        /// <summary>The value as T (numbers and strings converted), or the default for null.</summary>
        internal static T Cast<T>(object value, T defaultValue = default)
        {
            if (value is T t) return t;
            if (value == null) return defaultValue;
            // Invariant culture parses "1.5" the same on every system, and a value that cannot be
            // converted throws.
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
