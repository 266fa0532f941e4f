/*
 * Static shortcuts onto one model shared by the whole process; the getters and Set hand their
 * arguments to it unchanged.
 */
using org.ElvoMex.Core.Model;

namespace org.ElvoMex.Core.Settings
{
    /// <summary>
    /// The process-wide model that lives across scenes (also reached as Settings.GlobalModel).
    /// </summary>
    public static class GlobalModel
    {
        /// <summary>
        /// Created once at type initialization; change events raised by Set fire on this model's
        /// own EventManager, not on the scene model's.
        /// </summary>
        public static DynamicModel Instance { get; } = new SimpleModel();

        public static T Get<T>(string key, T defaultValue = default) => Instance.Get(key, defaultValue);

        public static bool GetBool(string key, bool defaultValue = false) => Instance.GetBool(key, defaultValue);

        public static int GetInt(string key, int defaultValue = 0) => Instance.GetInt(key, defaultValue);

        public static long GetLong(string key, long defaultValue = 0) => Instance.GetLong(key, defaultValue);

        public static string GetString(string key, string defaultValue = null) => Instance.GetString(key, defaultValue);

        public static void Set(string key, object value) => Instance.Set(key, value);
    }
}
