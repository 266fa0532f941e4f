using UnityEngine;
using UnityEngine.SceneManagement;
using org.ElvoMex.Core;

namespace org.ElvoMex.Tools
{
    /// <summary>
    /// Keeps one logger alive across scene loads. The first instance to wake owns the
    /// activeSceneChanged subscription, and later copies destroy themselves.
    /// </summary>
    public class SceneLogger : MonoBehaviour
    {
        private static SceneLogger _instance;

        // Static method for changing scenes with logging
        public static void ChangeScene(string loadScene)
        {
            // Logged before LoadScene, so the request always appears ahead of the "Swap Scene"
            // entry that the load triggers.
            Log.Info("Start Load Scene " + loadScene);
            SceneManager.LoadScene(loadScene);  // Use SceneManager to load the scene
        }

        // Awake method to handle initialization
        private void Awake()
        {
            if (_instance == null)
            {
                _instance = this;
                
                // Subscribe to the scene change event
                SceneManager.activeSceneChanged += ChangeSceneLog;
                
                // Prevent this object from being destroyed on scene load
                DontDestroyOnLoad(gameObject);
            }
            else
            {
                // If an instance already exists, destroy this one
                Destroy(gameObject);
            }
        }

        // OnDestroy method to clean up subscriptions
        private void OnDestroy()
        {
            // Only the owning instance unsubscribes and clears the static, so destroying a
            // duplicate leaves the live logger's handler attached.
            if (_instance == this)
            {
                // Unsubscribe from scene change event
                SceneManager.activeSceneChanged -= ChangeSceneLog;
                _instance = null;  // Clear the instance reference
            }
        }

        // Event handler for when the active scene changes
        private void ChangeSceneLog(Scene sOld, Scene sNew)
        {
            // Log scene change
            Log.Info($"Swap Scene from [{sOld.name}] to [{sNew.name}]");
        }
    }
}
