/*
 * Checks that StellarLogo shows one of two logos by blending canvas-group alpha. With no config
 * data the icon-only logo is shown. Once config data with DisableLogoFlag false is set, the logo
 * with name is shown instead. Logo builds each child with a 0.5-second blend up to alpha 1.
 */
using Example;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools;
using SolreTec.Common.GameComponents;
using SolreTec.Common.GameComponents.StellarLogo;
using SolreTec.Common.SystemSrc;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class LogoAndClockTests
    {
        private static CanvasGroup Logo(GameObject parent, out AxAnimBlend anim)
        {
            var go = new GameObject("Logo", typeof(CanvasGroup));
            go.transform.SetParent(parent.transform);
            anim = go.AddComponent<AxAnimBlendCanvasGroup>().Set("_canvasGroup", go.GetComponent<CanvasGroup>()).Set("_end", 1f)
                .Set("blend", new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1))).Set("time", 0.5f);
            return go.GetComponent<CanvasGroup>();
        }

        [Fact]
        public void LogoFollowsTheConfigsFlag()
        {
            EngineLoop.Reset();
            SettingsHolder.Instance.Model = new SimpleModel();
            StellarConfig.Instance.StellarConfigData = null;
            var go = new GameObject("StellarLogo");
            go.SetActive(false);
            var withName = Logo(go, out var withNameAnim);
            var icon = Logo(go, out var iconAnim);
            go.AddComponent<StellarLogo>().Set("_logoWithName", withNameAnim).Set("_logoOnlyIcon", iconAnim);
            // Fields are set while the object is inactive so they are in place before its enable
            // runs.
            go.SetActive(true);

            EngineLoop.Run(1f);
            Assert.Equal((0f, 1f), (withName.alpha, icon.alpha));

            StellarConfig.Instance.StellarConfigData = new StellarConfigData { DisableLogoFlag = false };
            // The component picks up the config change while frames run, without being enabled
            // again.
            EngineLoop.Run(1f);
            Assert.Equal((1f, 0f), (withName.alpha, icon.alpha));
        }
    }
}
