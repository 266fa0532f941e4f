/*
 * Tests run the animation components on the stub engine. Each test resets EngineLoop, sets fields
 * by name with Set while the GameObject is inactive, and then activates it, so OnEnable (sent only
 * to objects active in the hierarchy) sees those values. Time then moves through EngineLoop.Run or
 * Frame, or SetValues gets a blend point directly. The resulting scale, position, colour or alpha
 * is then asserted.
 */
using Example;
using org.ElvoMex.Tools;
using org.ElvoMex.Tools.Anims.AnimCore;
using SolreTec.Common.Tools;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class AnimationTests
    {
        /// <summary>
        /// Tangent 1 at keys (0,0) and (1,1) makes the curve a straight line that returns its
        /// input, so a blend is just elapsed time over duration.
        /// </summary>
        private static readonly AnimationCurve Linear = new AnimationCurve(new Keyframe(0, 0, 1, 1, 0, 0), new Keyframe(1, 1, 1, 1, 0, 0));

        /// <summary>
        /// Each blend gets that curve and a time of 1 s, so 0.25 s of play means a blend of 0.25.
        /// </summary>
        private static T Add<T>(GameObject go) where T : AxAnimBlend =>
            go.AddComponent<T>().Set("blend", Linear).Set("time", 1f);

        [Fact]
        public void BlendWaitsItsDelayPlaysAndRunsBackOnStop()
        {
            EngineLoop.Reset();
            var go = new GameObject("Scaled");
            go.SetActive(false);
            // By the assertions, scale stays 0 through the 0.5 s delay and is half way to 2 (that
            // is 1) after 1 s. After Stop it falls 0.25 each 0.25 s (1 to 0.75) until it rests at
            // 0.
            var anim = Add<AxAnimBlendScale>(go).Set("_to", Vector3.one * 2).Set("_delay", 0.5f)
                .Set("_reverseOnStop", true).Set("_timeOnStop", 1f);
            go.SetActive(true);

            anim.Play();
            EngineLoop.Run(0.5f, 0.25f);
            Assert.Equal(0f, go.transform.localScale.x);
            EngineLoop.Run(0.5f, 0.25f);
            Assert.Equal(1f, go.transform.localScale.x, 4);
            anim.Stop();
            EngineLoop.Run(0.25f, 0.25f);
            Assert.Equal(0.75f, go.transform.localScale.x, 4);
            EngineLoop.Run(1f, 0.25f);
            Assert.Equal(0f, go.transform.localScale.x, 4);
        }

        [Fact]
        public void EachKindSetsItsPoseAtTheBlendPoint()
        {
            EngineLoop.Reset();
            var go = new GameObject("Anims", typeof(RectTransform), typeof(Image), typeof(CanvasGroup));
            go.SetActive(false);
            ((RectTransform)go.transform).sizeDelta = new Vector2(200, 100);
            var start = new GameObject("Start").transform;
            var end = new GameObject("End").transform;
            end.localPosition = new Vector3(100, 50, 0);
            var kinds = new IAxAnimSetValues[]
            {
                Add<AxAnimBlendCanvasGroup>(go).Set("_canvasGroup", go.GetComponent<CanvasGroup>()).Set("_end", 1f),
                Add<AxAnimBlendRect>(go).Set("pointStart", start).Set("pointEnd", end).Set("addOffsetFromSizeX", true),
                Add<AxAnimGraphicTwoColor>(go).Set("colorStart", new Color(0, 0, 0, 0)).Set("colorEnd", new Color(1, 1, 1, 1)),
            };
            var pos = new GameObject("Moved").AddComponent<AxAnimBlendPos>().Set("pointStart", start).Set("pointEnd", end);
            go.SetActive(true);
            EngineLoop.Frame();

            // A blend point of 0.5 gives alpha 0.5, the midpoint (50, 25) and green 0.5; 0.25 of
            // the way to (100, 50) gives (25, 12.5).
            foreach (var kind in kinds) kind.SetValues(0.5f);
            ((IAxAnimSetValues)pos).SetValues(0.25f);

            Assert.Equal(0.5f, go.GetComponent<CanvasGroup>().alpha);
            // xUnit compares Vector3 with the exact IEquatable Equals, not the approximate ==, and
            // these values are exact in float.
            Assert.Equal(new Vector3(50, 25, 0), go.transform.localPosition);
            Assert.Equal(0.5f, go.GetComponent<Image>().color.g);
            Assert.Equal(new Vector3(25, 12.5f, 0), pos.transform.position);
        }

        [Fact]
        public void ImageColorLoopsWhileEnabledAndResetsOnDisable()
        {
            EngineLoop.Reset();
            var go = new GameObject("Glow", typeof(RectTransform), typeof(Image));
            go.SetActive(false);
            go.AddComponent<ImageColorAnimator>().Set("_animationCurve", Linear).Set("_defaultColor", new Color(0, 0, 0))
                .Set("_targetColor", new Color(1, 1, 1)).Set("_durationAnimation", 1f).Set("_loop", true).Set("_playOnEnable", true);
            var image = go.GetComponent<Image>();

            go.SetActive(true);
            // Looping red climbs from 0 to 1 each second, so 1 s more lands on the same phase,
            // 0.5.
            EngineLoop.Run(0.5f, 0.25f);
            Assert.Equal(0.5f, image.color.r);
            EngineLoop.Run(1f, 0.25f);
            Assert.Equal(0.5f, image.color.r);
            go.SetActive(false);
            Assert.Equal(0f, image.color.r);

            go.SetActive(true);
            var animator = go.GetComponent<ImageColorAnimator>();
            EngineLoop.Run(0.5f, 0.25f);
            animator.Stop();
            animator.Play();   // from the default colour again
            // Play restarts from red 0, so this reads 0.25, not the 0.75 that going on from 0.5
            // would give.
            EngineLoop.Run(0.25f, 0.25f);
            Assert.Equal(0.25f, image.color.r);
        }

        [Fact]
        public void SpineFollowerCopiesTheSlotColourOrItsAlpha()
        {
            EngineLoop.Reset();
            var skeleton = new GameObject("Spine").AddComponent<SkeletonGraphic>();
            // G and B keep the slot's defaults, which the expected colour takes as 1.
            skeleton.Skeleton.Slots.Add(new Slot("glow") { R = 0.2f, A = 0.4f });
            var go = new GameObject("Followers");
            go.SetActive(false);
            var whole = new GameObject("Whole", typeof(RectTransform), typeof(Image));
            var alpha = new GameObject("Alpha", typeof(RectTransform), typeof(Image));
            whole.transform.SetParent(go.transform);
            alpha.transform.SetParent(go.transform);
            foreach (var g in new[] { whole, alpha })
                g.AddComponent<SpineColorFollowerGraphic>().Set("skeletonGraphic", skeleton).Set("slotName", "glow").Set("onlyAlpha", g == alpha);
            // Giving this image its own red, green and blue shows that only alpha 0.4 is taken
            // from the slot.
            alpha.GetComponent<Image>().color = new Color(0.9f, 0.9f, 0.9f);

            go.SetActive(true);
            EngineLoop.Frame();

            Assert.Equal(new Color(0.2f, 1, 1, 0.4f), whole.GetComponent<Image>().color);
            Assert.Equal(new Color(0.9f, 0.9f, 0.9f, 0.4f), alpha.GetComponent<Image>().color);
        }
    }
}
