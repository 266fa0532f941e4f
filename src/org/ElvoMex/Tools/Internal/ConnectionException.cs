using System;
using ZalmeNo.Internal.Proto.Stellar;

namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// A connection request that the server refused.
    /// </summary>
    public class ConnectionException : Exception
    {
        public PResult Result { get; }

        public ConnectionException(PResult result) : base($"Connection result: {result}")
        {
            Result = result;
        }
    }
}
