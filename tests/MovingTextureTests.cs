/*
 * Checks that MovingTexture shifts the texture offset of its Image's material along x as time
 * passes and leaves y at zero.
 */
using SolreTec.Common.Tools;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class MovingTextureTests
    {
        [Fact]
        public void ScrollsTheImageMaterialBySpeedTimesTime()
        {
            EngineLoop.Reset();
            var go = new GameObject("Background", typeof(RectTransform), typeof(Image));
            var material = go.GetComponent<Image>().material;
            go.AddComponent<MovingTexture>();

            EngineLoop.Run(2f, 0.1f);

            // Compared to four decimal places, since a sum of float frame steps need not equal 0.2
            // exactly.
            Assert.Equal(0.2f, material.mainTextureOffset.x, 4);
            Assert.Equal(0f, material.mainTextureOffset.y);
        }
    }
}
