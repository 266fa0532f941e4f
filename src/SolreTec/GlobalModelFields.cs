using Google.Protobuf;
using org.ElvoMex.Core.Settings;

namespace SolreTec
{
    /// <summary>Values of the global model by name.</summary>
    public static class GlobalModelFields
    {
        /// <summary>This terminal's token.</summary>
        public static ByteString Token => GlobalModel.Get<ByteString>("Token");
    }
}
