/*
 * Keeps a single platform-detection component alive across scene loads and answers platform
 * questions for the rest of the game. On Start it derives CurrentPlatform from Unity's
 * Application.platform and publishes the mobile flag to GlobalModel under IsMobile. The platform
 * predicates read CurrentPlatform, while the browser and screen getters read BrowserDetails and
 * DeviceDetails and fall back to defaults when those are null.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Core.Settings;
using UnityEngine;
using Rect = UnityEngine.Rect;

namespace org.ElvoMex.ToolsWebGL
{
    /// <summary>
    /// Web platform service for browser-specific functionality like fullscreen
    /// </summary>
    public class WebPlatformService : MonoBehaviour
    {
        /// <summary>
        /// Set by the first instance to wake; any later copy destroys its GameObject in Awake.
        /// </summary>
        public static WebPlatformService Instance;

        // PWA detection
        private static int IsPWA()
        {
            return 0;
        }

        // Мобильные платформы
        public bool IsMobileByUserAgent { get; private set; }
        public PlatformType CurrentPlatform { get; private set; } = PlatformType.Unknown;
        public string UserAgent { get; private set; } = string.Empty;
        public BrowserInfo BrowserDetails { get; private set; } = new BrowserInfo();
        public DetailedDeviceInfo DeviceDetails { get; private set; } = new DetailedDeviceInfo();

        void Awake()
        {
            if (Instance == null)
            {
                Instance = this;
                // DontDestroyOnLoad keeps the instance, and with it Instance, valid across scene
                // loads.
                DontDestroyOnLoad(gameObject);
            }
            else
            {
                // A duplicate destroys its whole GameObject, not just this component.
                Destroy(gameObject);
            }
        }

        void Start()
        {
            DetectPlatform();
        }

        void OnDestroy()
        {
            // Only the registered instance clears Instance, so destroying a duplicate leaves the
            // live one reachable.
            if (Instance == this)
            {
                Instance = null;
            }
        }

        /// <summary>
        /// Public so callers can run detection again; each run overwrites the IsMobile value in
        /// GlobalModel.
        /// </summary>
        public void DetectPlatform()
        {
            CurrentPlatform = GetFallbackPlatform();
            GlobalModel.Set("IsMobile", IsMobile());
        }

        /// <summary>
        /// Maps the exact strings iOS, Android, OtherMobile and PC; any other string, including one
        /// with different casing, gives Unknown.
        /// </summary>
        private PlatformType ParsePlatform(string platformString)
        {
            switch (platformString)
            {
                case "iOS": return PlatformType.iOS;
                case "Android": return PlatformType.Android;
                case "OtherMobile": return PlatformType.OtherMobile;
                case "PC": return PlatformType.PC;
                default: return PlatformType.Unknown;
            }
        }

        private PlatformType GetFallbackPlatform()
        {
            // In a WebGL build the result is never iOS or Android: a mobile browser maps to
            // OtherMobile, so IsMobile is true there while IsMainMobile is false. Runtimes not
            // listed, such as the editor, give Unknown.
            return Application.platform switch
            {
                RuntimePlatform.IPhonePlayer => PlatformType.iOS,
                RuntimePlatform.Android => PlatformType.Android,
                RuntimePlatform.WindowsPlayer => PlatformType.PC,
                RuntimePlatform.OSXPlayer => PlatformType.PC,
                RuntimePlatform.LinuxPlayer => PlatformType.PC,
                RuntimePlatform.WebGLPlayer => Application.isMobilePlatform ? PlatformType.OtherMobile : PlatformType.PC,
                _ => PlatformType.Unknown
            };
        }

        public bool IsMobile()
        {
            return CurrentPlatform == PlatformType.Android ||
                   CurrentPlatform == PlatformType.iOS ||
                   CurrentPlatform == PlatformType.OtherMobile;
        }

        /// <summary>
        /// Unlike IsMobile, this excludes OtherMobile.
        /// </summary>
        public bool IsMainMobile()
        {
            return CurrentPlatform == PlatformType.Android ||
                   CurrentPlatform == PlatformType.iOS;
        }

        public bool IsPC()
        {
            return CurrentPlatform == PlatformType.PC;
        }

        public bool IsiOS()
        {
            return CurrentPlatform == PlatformType.iOS;
        }

        public bool IsAndroid()
        {
            return CurrentPlatform == PlatformType.Android;
        }

        public bool IsOtherMobile()
        {
            return CurrentPlatform == PlatformType.OtherMobile;
        }

        /// <summary>
        /// This and the next two read the browser's platformType string rather than
        /// CurrentPlatform, so IsTablet can be true while IsMobile is false.
        /// </summary>
        public bool IsTablet()
        {
            return BrowserDetails != null && BrowserDetails.platformType == "tablet";
        }

        public bool IsDesktop()
        {
            return BrowserDetails != null && BrowserDetails.platformType == "desktop";
        }

        public bool IsMobilePhone()
        {
            return BrowserDetails != null && BrowserDetails.platformType == "mobile";
        }

        public string GetBrowserName()
        {
            return BrowserDetails?.browserName ?? "Unknown";
        }

        public string GetOSName()
        {
            return BrowserDetails?.osName ?? "Unknown";
        }

        public Vector2Int GetScreenSize()
        {
            // DeviceDetails takes precedence over Unity's Screen size whenever it is set.
            if (DeviceDetails != null)
            {
                return new Vector2Int(DeviceDetails.width, DeviceDetails.height);
            }
            return new Vector2Int(Screen.width, Screen.height);
        }

        public float GetPixelRatio()
        {
            return DeviceDetails?.pixelRatio ?? 1f;
        }

        public float GetAspectRatio()
        {
            // The fallback uses float division, so 1920 by 1080 gives about 1.78.
            return DeviceDetails?.aspectRatio ?? ((float)Screen.width / Screen.height);
        }

        public string GetOrientation()
        {
            return DeviceDetails?.orientation ?? "unknown";
        }

        public bool IsFullscreen()
        {
            return DeviceDetails?.isFullscreen ?? false;
        }

        public bool CanRequestFullscreen()
        {
            return DeviceDetails?.canRequestFullscreen ?? false;
        }

        /// <summary>
        /// Static, so it can be asked before any instance exists; the URL check alone can make it
        /// true.
        /// </summary>
        public static bool IsPlatformPWA()
        {
            return IsPWA() == 1 || Application.absoluteURL.Contains("pwa=true");
        }

        /// <summary>
        /// Display label for CurrentPlatform; PC is shown as Desktop.
        /// </summary>
        public string GetMobileType()
        {
            return CurrentPlatform switch
            {
                PlatformType.iOS => "iOS",
                PlatformType.Android => "Android",
                PlatformType.OtherMobile => "Other Mobile",
                PlatformType.PC => "Desktop",
                _ => "Unknown"
            };
        }
    }
}
