using System;
using System.Linq;
using org.ElvoMex.Core.Settings;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace org.ElvoMex.Tools
{
    // Custom QRScannerWrapper class to handle QR scanning functionality
    public class QRScannerWrapper : MonoBehaviour
    {
        // Singleton pattern for the QRScannerWrapper instance
        public static QRScannerWrapper Instance { get; private set; }

        // Callbacks for success and error cases during QR scan
        private Action<string> _success;
        /// <summary>
        /// Both callbacks are null until the first StartScan, and the ?. calls below tolerate that.
        /// </summary>
        private Action<ECameraError> _error;

        // Array of available scenes where QR scanning is enabled
        private string[] AvailableScenes => GlobalModel.Get("QrScanAvailableScenes", _defaultAvailableScenes);

        // Default scenes where QR scanning is available (fallback if custom scenes aren't provided)
        private string[] _defaultAvailableScenes = new string[]
        {
            "Mobile_Lobby"  // Only allow QR scan in the Mobile_Lobby scene by default
        };

        // Initialize QR scanner when script starts
        private void Awake()
        {
            // The first instance persists and runs Init once. Duplicates are destroyed before they
            // can initialise a second scanner.
            if (Instance == null)
            {
                Instance = this;
                DontDestroyOnLoad(gameObject);  // Don't destroy the GameObject when loading a new scene
                Init();  // Initialize the QR scanner
            }
            else
            {
                Destroy(gameObject);  // Destroy duplicate instance if any
            }
        }

        private void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }

        // Initialize the QR scanner if needed (WebGL-specific)
        public void Init()
        {
            // Passes this object's name; the instance persists across scene loads, so the name
            // stays the same.
            InitQrScanner(gameObject.name);  // Call the method to initialize the scanner with the current GameObject name
        }

        // Called when the application gains or loses focus
        void OnApplicationFocus(bool hasFocus)
        {
            // Regaining focus outside an allowed scene stops any scan. Nothing restarts a scan
            // when focus returns in an allowed scene.
            if (hasFocus)
            {
                // If the current scene is not one of the available scenes, stop the QR scan
                if (!AvailableScenes.Contains(SceneManager.GetActiveScene().name))
                {
                    StopScan();  // Stop QR scan if the current scene is not in the approved list
                }
            }
        }

        // Starts the QR scan with callbacks for success and error handling
        public void StartScan(Action<string> success, Action<ECameraError> error)
        {
            // Callbacks are stored even in a scene that is not allowed. In that case neither fires
            // from this call, but later SuccessScan or ErrorScan calls reach them.
            _success = success;  // Save the success callback
            _error = error;  // Save the error callback

            // Start scanning if the current scene is one of the available scenes
            if (AvailableScenes.Contains(SceneManager.GetActiveScene().name))
            {
                // The allowed scene list is reread from GlobalModel on every check, falling back
                // to Mobile_Lobby.
                StartQrScan();  // Start the actual QR scan if the scene is allowed
            }
        }

        // Stops the ongoing QR scan
        public void StopScan()
        {
            StopQrScan();  // Call the method to stop the QR scanning
        }

        // Success callback invoked when a QR code is scanned successfully
        public void SuccessScan(string qrResult)
        {
            Debug.Log("Success Scan: " + qrResult);  // Log the scanned result
            _success?.Invoke(qrResult);  // Call the success callback with the scanned QR result
        }

        // Error callback invoked when there is an error scanning
        public void ErrorScan(string errorMessage)
        {
            // Map error message to a specific ECameraError enum value
            ECameraError e = errorMessage switch {
                "PERMISSION_DENIED" => ECameraError.PermissionDenied,
                "CAMERA_NOT_FOUND" => ECameraError.CameraNotFound,
                "CAMERA_NOT_SUPPORTED" => ECameraError.CameraNotSupported,
                "CAMERA_ERROR" => ECameraError.CameraError,
                "CANCELLED" => ECameraError.Cancelled,
                _ => ECameraError.CameraError
            };

            // An unrecognised message, including the one StartQrScan sends, has already mapped to
            // CameraError.
            Debug.Log("Error Scan: " + errorMessage);  // Log the error message

            _error?.Invoke(e);  // Call the error callback with the corresponding error type
        }

        // Method to initialize the scanner for WebGL (this would have platform-specific code)
        private void InitQrScanner(string gameObjectName)
        {
            Debug.LogWarning("QR Scanner only works in WebGL builds");
        }

        // Method to start QR scanning (WebGL-specific)
        private void StartQrScan()
        {
            Debug.LogWarning("QR Scanner only works in WebGL builds");
            // In an allowed scene, StartScan therefore always ends with the error callback
            // receiving CameraError before StartScan returns.
            ErrorScan("QR Scanner only works in WebGL builds");
        }

        // Method to stop QR scanning (WebGL-specific)
        private void StopQrScan()
        {
            Debug.LogWarning("QR Scanner only works in WebGL builds");
        }
    }
}
