/*
 * Base for clients that exchange protobuf request and response messages over HTTP. It keeps the
 * packer, the unpacker and the config, and builds a RestApiService from the config's URL and
 * headers.
 */
using System.Collections.Generic;
using log4net;
using org.ElvoMex.Internal.Tools;

namespace org.ElvoMex.Internal.Http
{
	public class HttpProtoClient<RQ, RS>
		where RQ : Google.Protobuf.IMessage<RQ>
		where RS : Google.Protobuf.IMessage<RS>, new()
	{
		private RestApiService _restService;
		
		private IPacketPacker<RQ> _packetPacker;
		private IPacketUnPacker<RS> _packetUnPacker;
		
		private HttpConfig _config;
		
		private ILog _logger;
		protected ILog Logger => _logger;
		
		
		public HttpProtoClient(HttpConfig config, ILog logger, IPacketPacker<RQ> packer, IPacketUnPacker<RS> unPacker)
		{
			_config = config;
			_logger = logger;
			_packetPacker = packer;
			_packetUnPacker = unPacker;
			
			// RestApiService iterates the headers on every request, so a null dictionary is
			// replaced first. The same instance is shared, so later edits to config.Headers reach
			// every request.
			_config.Headers ??= new Dictionary<string, string>();
			_restService = new RestApiService(config.Url, config.Headers);
		}
		
		protected virtual RQ Prepare(RQ request)
		{
			return request;
		}
		
		protected virtual RS Prepare(RS response)
		{
			return response;
		}
	}
}
