/*
 * A screen report as serializable public fields: whole-number size and fractional ratios.
 */
using System;

namespace org.ElvoMex.ToolsWebGL
{
    /// <summary>What the browser reports about the screen.</summary>
    [Serializable]
    public class DetailedDeviceInfo
    {
        public int width;
        public int height;
        public float pixelRatio;
        public float aspectRatio;
        public string orientation;
        public bool isFullscreen;
        public bool canRequestFullscreen;
    }
}
