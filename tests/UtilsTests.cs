/*
 * Checks helpers that read URL query fields, find the times of a curve's extreme keys and print
 * protobuf messages as formatted JSON.
 */
using Google.Protobuf.WellKnownTypes;
using org.ElvoMex.Tools;
using org.ElvoMex.Tools.Utils;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void WebUtilsReadsUrlParameters()
        {
            const string url = "https://game.test/play?id=1&referrer=123&lang=en%20US&bad=a=b#id=2";
            // The fragment's id=2 is expected over the query's id=1, so fields after '#' are read
            // as well.
            Assert.Equal("2", WebUtils.ExtractField(url, "id"));
            Assert.Equal("en US", WebUtils.ExtractField(url, "lang"));
            // A value that contains '=' gives an empty string, and so does an empty URL.
            Assert.Equal("", WebUtils.ExtractField(url, "bad"));
            Assert.Equal("", WebUtils.ExtractField("", "id"));
            Assert.Equal(123, WebUtils.ExtractReferrer(url));
            // A referrer too large for the integer result gives 0.
            Assert.Equal(0, WebUtils.ExtractReferrer("https://game.test/?referrer=99999999999999999999"));
            Assert.False(WebUtils.CanFullscreenEnable());
        }

        [Fact]
        public void CurveUtilsFindsTimesOfExtremeKeysAndProtoUtilsGivesJson()
        {
            var curve = new AnimationCurve(new Keyframe(0f, 0.5f), new Keyframe(0.3f, 2f), new Keyframe(0.6f, -1f), new Keyframe(1f, 2f));
            // Two keys share the maximum 2, and the earlier one at 0.3 is expected.
            Assert.Equal(0.3f, curve.GetTimeFromMaxValue());
            Assert.Equal(0.6f, curve.GetTimeFromMinValue());
            Assert.Equal("", ProtoUtils.ToStringAsFormattedJson(null));
            // A Duration prints as a quoted seconds string with three decimals.
            Assert.Equal("\"1.500s\"", new Duration { Seconds = 1, Nanos = 500_000_000 }.ToStringAsFormattedJson());
        }
    }
}
