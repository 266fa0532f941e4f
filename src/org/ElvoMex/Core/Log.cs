/*
 * Writes messages to the Unity console: Debug and Info at info level, with Debug tagged by a
 * prefix, and Warn and Error at the warning and error levels.
 */
namespace org.ElvoMex.Core
{
    /// <summary>
    /// The framework's log; callable from any thread.
    /// </summary>
    public static class Log
    {
        public static void Debug(object message) => UnityEngine.Debug.Log("[DEBUG] " + message);

        public static void Info(object message) => UnityEngine.Debug.Log(message);

        public static void Warn(object message) => UnityEngine.Debug.LogWarning(message);

        public static void Error(object message) => UnityEngine.Debug.LogError(message);
    }
}
