using System;
using System.Reflection;

namespace Tests
{
    /// <summary>Sets a serialized field as the Unity inspector would (private fields of base classes included).</summary>
    public static class Inspector
    {
        public static T Set<T>(this T target, string field, object value)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f == null) continue;
                f.SetValue(target, value);
                return target;
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }
    }
}
