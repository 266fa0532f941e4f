/*
 * Tests two web-side services while the test sets Unity's platform values. WebPlatformService
 * keeps a single instance, reports the mobile type and writes IsMobile to GlobalModel.
 * QRScannerWrapper only scans when the active scene is listed in QrScanAvailableScenes.
 * Application values, GlobalModel entries and the engine loop are shared, so finally restores
 * them.
 */
using System.Collections.Generic;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Tools;
using org.ElvoMex.ToolsWebGL;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    public class PlatformTests
    {
        [Fact]
        public void WebPlatformServiceDetectsThePlatformAndStoresIsMobile()
        {
            EngineLoop.Reset();
            var platform = Application.platform;
            try
            {
                Application.platform = RuntimePlatform.Android;
                var service = new GameObject("Web").AddComponent<WebPlatformService>();
                var duplicate = new GameObject("Web2").AddComponent<WebPlatformService>();
                // One frame lets both components start, after which the second one is gone.
                EngineLoop.Frame();

                // Unity's overloaded == treats a destroyed component as null, which Assert.Null
                // would not see.
                Assert.True(duplicate == null);
                Assert.Same(service, WebPlatformService.Instance);
                Assert.Equal("Android", service.GetMobileType());
                Assert.True(GlobalModel.GetBool("IsMobile"));

                Application.platform = RuntimePlatform.WebGLPlayer;
                service.DetectPlatform();
                Assert.True(service.IsPC());
                // The default of true would make this fail if the key were missing, so IsMobile
                // must have been written as false.
                Assert.False(GlobalModel.GetBool("IsMobile", true));

                Application.isMobilePlatform = true;   // a phone's browser
                service.DetectPlatform();
                Assert.True(GlobalModel.GetBool("IsMobile"));
            }
            finally
            {
                Application.isMobilePlatform = false;
                Application.platform = platform;
                EngineLoop.Reset();
            }
        }

        [Fact]
        public void QrScanRunsOnlyInTheScenesOfTheGlobalModel()
        {
            EngineLoop.Reset();
            var errors = new List<ECameraError>();
            var codes = new List<string>();
            try
            {
                var scanner = new GameObject("QR").AddComponent<QRScannerWrapper>();
                scanner.StartScan(codes.Add, errors.Add);
                // With no scene list set, StartScan reports no error.
                Assert.Empty(errors);

                GlobalModel.Set("QrScanAvailableScenes", new[] { SceneManager.GetActiveScene().name });
                scanner.StartScan(codes.Add, errors.Add);
                scanner.ErrorScan("PERMISSION_DENIED");
                scanner.SuccessScan("TOKEN");

                // Errors appear only once the active scene is allowed: CameraError first, then the
                // string PERMISSION_DENIED mapped to PermissionDenied.
                Assert.Equal(new[] { ECameraError.CameraError, ECameraError.PermissionDenied }, errors);
                Assert.Equal(new[] { "TOKEN" }, codes);
            }
            finally
            {
                // Clears the scene list so other tests start without it.
                GlobalModel.Set("QrScanAvailableScenes", null);
                EngineLoop.Reset();
            }
        }
    }
}
