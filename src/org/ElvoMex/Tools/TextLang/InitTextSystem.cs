using org.ElvoMex.Core.Settings;
using UnityEngine;
using UnityEngine.SceneManagement;
using Log = org.ElvoMex.Core.Log;
using org.ElvoMex.Core.Translation;

namespace org.ElvoMex.Tools.TextLang
{
    // System class for initializing the text and language settings on scene load
    public class InitTextSystem : MonoBehaviour
    {
        InitTextModule _initTextModule;

        // Singleton instance to ensure only one instance of this class exists
        private static InitTextSystem instance;

        /// <summary>
        /// The first instance initialises text at once and again after every scene load.
        /// </summary>
        private void Awake()
        {
            // Ensure that only one instance of this class exists in the game
            if (instance == null)
            {
                instance = this;  // Assign the instance to the current object
                // One module instance is created here and reused for every sceneLoaded call.
                _initTextModule = new InitTextModule();
                _initTextModule.Init(); // Initialize the text module

                // Subscribe to the scene loaded event to reinitialize text when needed
                SceneManager.sceneLoaded += OnSceneLoaded;
                
                // Prevent the GameObject from being destroyed when loading a new scene
                DontDestroyOnLoad(gameObject); 
            }
            else if (instance != this)
            {
                // A duplicate is destroyed without running Init or subscribing.
                Destroy(gameObject); // If another instance exists, destroy this one
            }
        }

        // Called when the GameObject is destroyed
        private void OnDestroy()
        {
            // Unsubscribe from the scene loaded event to prevent memory leaks
            if (instance == this)
            {
                // Only the owner unsubscribes, so destroying a duplicate never removes the live
                // handler.
                SceneManager.sceneLoaded -= OnSceneLoaded;
                instance = null;  // Clear instance reference
            }
        }

        // Triggered when a new scene is loaded
        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            // Reinitialize text settings when the scene is loaded
            _initTextModule.Init();
        }
    }
}
