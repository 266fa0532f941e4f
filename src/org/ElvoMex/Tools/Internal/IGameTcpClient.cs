using System;
using log4net;

namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// A request client: requests answered by their responses, pushes without a trx to OnReceiveResponse.
    /// </summary>
    public interface IGameTcpClient<TRequest, TResponse>
    {
        Action<TResponse> OnReceiveResponse { set; }
        TcpStats TcpStats { get; }
        string TcpIp { get; }
        bool IsFirstRequestAfterConnect { get; set; }

        /// <summary>
        /// (Re)connects to the config's server.
        /// </summary>
        void Init(TcpConfig config, ILog log);

        bool IsConnected();
        IObservable<TResponse> Send(TRequest request);

        /// <summary>
        /// Called every frame.
        /// </summary>
        void Update(float deltaTime);

        void Reconnect();
        void Dispose();
    }
}
