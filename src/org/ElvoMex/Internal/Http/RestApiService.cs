/*
 * Wraps UnityWebRequest GET and POST calls as UniRx observables. Each is backed by a coroutine
 * that sends the request and polls it every frame, then either emits one value and completes or
 * errors with HttpProtoException. Because they are built with Observable.FromCoroutine, nothing is
 * sent until subscription, and each subscription sends its own request. The typed variants add
 * JsonUtility parsing, or pull out text or bytes, with Select. Every request goes to the base URL
 * plus the given point and carries the shared header dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using log4net;
using UniRx;
using UnityEngine;
using UnityEngine.Networking;


namespace org.ElvoMex.Internal.Http
{
    public class RestApiService
    {
        private string _baseUrl;
        private Dictionary<string, string> _headers;
        
        private ILog _logger;
        
        public RestApiService(string baseUrl, Dictionary<string, string> headers, ILog logger = null)
        {
	        _baseUrl = baseUrl;
            _headers = headers;
            _logger = logger ?? LogManager.GetLogger("HTTP");
        }

        public IObservable<string> Get(string point)
        {
	        return Observable.FromCoroutine<string>(
		        (observer, cancel) => Get(point, observer, cancel));
        }
        
        /// <summary>
        /// Emits the UnityWebRequest itself. The coroutine disposes it one second after emitting,
        /// so subscribers must read what they need within that time.
        /// </summary>
        public IObservable<UnityWebRequest> PostRaw(string point, string json)
        {
	        return Observable.FromCoroutine<UnityWebRequest>(
		        (observer, cancel) => Post(point, System.Text.Encoding.UTF8.GetBytes(json), observer, cancel));
        }
        
        public IObservable<string> Post(string point, string json) =>
	        PostRaw(point, json)
		        .Select(res => res.downloadHandler.text);
        
        /// <summary>
        /// Only the segment's bytes are sent, since the coroutine copies them with ToArray.
        /// </summary>
        public IObservable<byte[]> PostAndGetBytes(string point, ArraySegment<byte> body) =>
	        Observable.FromCoroutine<UnityWebRequest>(
			        (observer, cancel) => Post(point, body, observer, cancel))
		        .Select(res => res.downloadHandler.data);

        /// <summary>
        /// A JSON parse failure thrown inside Select reaches subscribers as OnError.
        /// </summary>
        public IObservable<T> Get<T>(string point) =>
	        Get(point)
		        .Select(JsonUtility.FromJson<T>);

        public IObservable<T> Post<T>(string point, string json) =>
	        Post(point, json)
		        .Select(JsonUtility.FromJson<T>);
        
		private IEnumerator Get(string point, IObserver<string> observer, CancellationToken token)
		{
			// Plain concatenation: the point must carry its own leading slash if the base URL
			// lacks a trailing one.
			var url = _baseUrl + point;
			_logger.Debug($"GET {url}");
			
			UnityWebRequest request = UnityWebRequest.Get(url);
			// UnityWebRequest.timeout is in seconds, so requests are aborted after 5 seconds.
			request.timeout = 5;
			
			foreach (var header in _headers)
				request.SetRequestHeader(header.Key, header.Value);

			var operation = request.SendWebRequest();

			while (!operation.isDone)
			{
				// Disposing the subscription cancels the token. The request is then aborted and
				// disposed, and the subscriber gets a Canceled HttpProtoException.
				if (token.IsCancellationRequested)
				{
					request.Abort();
					request.Dispose();
					observer.OnError(new HttpProtoException("Canceled"));
					yield break;
				}
				yield return null;
			}

			if (request.result == UnityWebRequest.Result.Success)
			{
				_logger.Debug($"GET RESPONSE {request.downloadHandler.text}");
				observer.OnNext(request.downloadHandler.text);
				observer.OnCompleted();
			}
			else
				observer.OnError(new HttpProtoException(request));
			// The request is kept alive for a second after the result is delivered, then disposed.
			yield return new WaitForSeconds(1);
			request.Dispose();
		}

		private IEnumerator Post(string point, ArraySegment<byte> bodyRaw, IObserver<UnityWebRequest> observer, CancellationToken token)
		{
			var url = _baseUrl + point;
			_logger.Debug($"POST {url}, {bodyRaw.Array.Length}");
			
			UnityWebRequest request = new UnityWebRequest(url, "POST");
			request.uploadHandler = new UploadHandlerRaw(bodyRaw.ToArray());
			request.downloadHandler = new DownloadHandlerBuffer();
			request.timeout = 5;
			
			foreach (var header in _headers)
				request.SetRequestHeader(header.Key, header.Value);
				
			var operation = request.SendWebRequest();
			while (!operation.isDone)
			{
				if (token.IsCancellationRequested)
				{
					request.Abort();
					request.Dispose();
					observer.OnError(new HttpProtoException("Canceled"));
					yield break;
				}
				yield return null;
			}
			
			if (request.result == UnityWebRequest.Result.Success)
			{
				_logger.Debug($"POST RESPONSE {request.downloadHandler.data.Length} {request.downloadHandler.text}");
				observer.OnNext(request);
				observer.OnCompleted();
			}
			else
				observer.OnError(new HttpProtoException(request));

			yield return new WaitForSeconds(1);
			request.Dispose();
		}
    }
}
