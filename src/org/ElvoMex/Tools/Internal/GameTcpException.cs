using System;

namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// A response that came back with an error status.
    /// </summary>
    public class GameTcpException<T> : Exception
    {
        public T Status { get; }

        public GameTcpException(T status, string description) : base($"{status}: {description}")
        {
            Status = status;
        }
    }
}
