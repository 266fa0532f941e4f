// Stand-in for Unity: UnityWebRequest over HttpClient (http/https) and the file system (paths, file://).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	public class UnityWebRequest : IDisposable
	{
		public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }

		private static readonly HttpClient Http = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
		private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();
		private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
		private volatile bool _aborted;

		public UnityWebRequest(string url, string method)
		{
			this.url = url;
			this.method = method;
		}

		public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandlerBuffer() };

		public string url { get; }
		public string method { get; }
		/// <summary>Seconds; 0 waits for ever.</summary>
		public int timeout { get; set; }
		public DownloadHandler downloadHandler { get; set; }
		public UploadHandler uploadHandler { get; set; }
		public long responseCode { get; private set; }
		public string error { get; private set; }
		public Result result { get; private set; } = Result.InProgress;

		public void SetRequestHeader(string name, string value) => _headers[name] = value;

		/// <summary>Sends off the main thread; the operation's isDone turns true when the result is in.</summary>
		public UnityWebRequestAsyncOperation SendWebRequest()
		{
			var op = new UnityWebRequestAsyncOperation(this);
			if (timeout > 0) _cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
			// Send runs on a thread-pool task, so result, responseCode, error and isDone change on
			// that thread at any moment. Unity updates a request on its main thread between
			// frames.
			Task.Run(async () =>
			{
				await Send();
				op.isDone = true;
			});
			return op;
		}

		private async Task Send()
		{
			try
			{
				byte[] body;
				var uri = new Uri(url, UriKind.RelativeOrAbsolute);
				if (!uri.IsAbsoluteUri || uri.IsFile)
					body = await File.ReadAllBytesAsync(uri.IsAbsoluteUri ? uri.LocalPath : url, _cancel.Token);
				else
				{
					using var request = new HttpRequestMessage(new HttpMethod(method), uri);
					if (uploadHandler != null) request.Content = new ByteArrayContent(uploadHandler.data);
					foreach (var h in _headers)
						if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value))
							request.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
					using var response = await Http.SendAsync(request, _cancel.Token);
					responseCode = (long)response.StatusCode;
					body = await response.Content.ReadAsByteArrayAsync(_cancel.Token);
					if (!response.IsSuccessStatusCode)
					{
						error = $"HTTP/1.1 {responseCode} {response.ReasonPhrase}";
						result = Result.ProtocolError;
					}
				}
				if (downloadHandler != null) downloadHandler.data = body;
				if (result == Result.InProgress) result = Result.Success;
			}
			catch (Exception e)
			{
				error = _aborted ? "Request aborted" : _cancel.IsCancellationRequested ? "Request timeout" : e.Message;
				result = Result.ConnectionError;
			}
		}

		public void Abort()
		{
			_aborted = true;
			_cancel.Cancel();
		}

		public void Dispose() => _cancel.Cancel();
	}

	public class UnityWebRequestAsyncOperation : AsyncOperation
	{
		internal UnityWebRequestAsyncOperation(UnityWebRequest request) => webRequest = request;
		public UnityWebRequest webRequest { get; }
	}

	public class DownloadHandler
	{
		public byte[] data { get; internal set; }
		public string text => data == null ? null : Encoding.UTF8.GetString(data);
	}

	public sealed class DownloadHandlerBuffer : DownloadHandler { }

	public class UploadHandler
	{
		public byte[] data { get; protected set; }
	}

	public sealed class UploadHandlerRaw : UploadHandler
	{
		public UploadHandlerRaw(byte[] data) => this.data = data;
	}
}
