namespace org.ElvoMex.Core
{
    /// <summary>
    /// The framework's log; callable from any thread.
    /// </summary>
    public static class Log
    {
        public static void Debug(string message) => UnityEngine.Debug.Log("[DEBUG] " + message);

        public static void Info(string message) => UnityEngine.Debug.Log(message);

        public static void Warn(string message) => UnityEngine.Debug.LogWarning(message);

        public static void Error(string message) => UnityEngine.Debug.LogError(message);

        public static void Error(System.Exception exception) => UnityEngine.Debug.LogError(exception);
    }
}
