using System;

namespace org.ElvoMex.ToolsWebGL
{
    /// <summary>What the browser reports about itself.</summary>
    [Serializable]
    public class BrowserInfo
    {
        public string platformType;
        public string browserName;
        public string osName;
    }
}
