/*
 * Base for connection transports. Init stores the config and three callbacks. Subclasses report
 * events through the protected OnConnected, OnReceive and OnDisconnected methods, which log and
 * count connects and disconnects and then forward to those callbacks.
 */
using System;
using log4net;
using org.ElvoMex.Tools.Internal;

namespace org.ElvoMex.Internal.Transports
{
    public abstract class ATcpTransport
    {
        private Action _onConnect;
        private Action _onDisconnect;
        private Action<ArraySegment<byte>> _onReceive;     // Сообщить что есть входящие данные
        
        protected readonly ILog Log = LogManager.GetLogger("TRANSPORT");
        /// <summary>
        /// Incremented on every OnConnected and OnDisconnected call, and never reset here.
        /// </summary>
        public int TransportConnected { get; private set; }
        public int TransportDisconnect { get; private set; }

        protected TcpConfig Config { get; private set; }

        public virtual void Init(TcpConfig config, Action connect, Action disconnect, Action<ArraySegment<byte>> receive)
        {
            Config = config;
            _onConnect = connect;
            _onDisconnect = disconnect;
            _onReceive = receive;
        }
        
        public abstract void Update(float time);
        
        public abstract void Connect();
        public abstract void Disconnect();

        /// <summary>
        /// Null until Init has set Config.
        /// </summary>
        public virtual string Ip => Config?.Host;
        
        public abstract void Send(ArraySegment<byte> data);

        /// <summary>
        /// Drops the callbacks, so events raised after disposal reach nobody. NativeTcpTransport
        /// calls this before closing its socket, so that close raises no callback.
        /// </summary>
        public virtual void Dispose()
        {
            _onConnect = null;
            _onDisconnect = null;
            _onReceive = null;
        }

        public abstract bool IsConnected();

        public abstract void Reconnect();

        protected virtual void OnConnected()
        {
            // The message carries Unity rich-text colour tags.
            Log.Error($"<color=green>Connected to server</color>");
            TransportConnected++;
            _onConnect?.Invoke();
        }
        
        protected virtual void OnReceive(ArraySegment<byte> data)
        {
            _onReceive?.Invoke(data);
        }
        
        protected virtual void OnDisconnected()
        {
            Log.Error($"<color=red>Disconnected from server</color>");
            TransportDisconnect++;
            _onDisconnect?.Invoke();
        }
    }
}
