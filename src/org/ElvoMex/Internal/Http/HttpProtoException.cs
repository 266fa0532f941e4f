/*
 * Error raised by the HTTP layer. It is built either from a finished UnityWebRequest, copying its
 * status, error text, body and result, or from a bare message with status 0.
 */
using UnityEngine.Networking;

namespace org.ElvoMex.Internal.Http
{
    public class HttpProtoException : System.Exception
    {
        public int StatusCode { get; }
        public string Error { get; }
        public string ResponseText { get; }
        public UnityWebRequest.Result Result { get; }

        public HttpProtoException(UnityWebRequest request)
            : base($"HTTP {(int)request.responseCode} {request.error}")
        {
	        StatusCode = (int)request.responseCode;
	        Error = request.error;
	        ResponseText = request.downloadHandler?.text;
	        Result = request.result;
        }

        /// <summary>
        /// Used for requests that never got a response, such as a cancellation; Result is reported
        /// as ConnectionError.
        /// </summary>
        public HttpProtoException(string message) : base(message)
        {
	        StatusCode = 0;
	        Error      = message;
	        ResponseText = null;
	        Result = UnityWebRequest.Result.ConnectionError;
        }
    }
}
