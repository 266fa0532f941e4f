/*
 * Builds URLs from the page address (Application.absoluteURL) or a given one, keeping only the
 * scheme, the host and any non-default port.
 */
using System;
using UnityEngine;

namespace org.ElvoMex.Internal.Transports
{
	public static class WebHelper
	{
		/// <summary>
		/// https maps to wss and every other scheme to ws. The source path and query are dropped
		/// and path is appended, so an https page on port 8443 gives wss, host:8443 and /ws. Ports
		/// 80 and 443 are omitted whatever the scheme. An unparsable URL, such as an empty one, is
		/// logged and a fixed localhost address with path is returned.
		/// </summary>
		public static string GetWebSocketUrl(string path = "/ws", string url = null)
		{
			try
			{
				Uri uri = new Uri(url ?? Application.absoluteURL);
            
				// Конвертируем http/https в ws/wss
				string scheme = uri.Scheme == "https" ? "wss" : "ws";
            
				// Формируем URL с корректным портом
				string host = uri.Host;
				if (uri.Port != -1 && uri.Port != 80 && uri.Port != 443)
				{
					host += ":" + uri.Port;
				}
            
				Debug.Log(scheme + "://" + host + path);
				return scheme + "://" + host + path;
			}
			catch (Exception e)
			{
				Debug.LogError("error create WebSocket URL: " + e.Message);
				return "ws://localhost:8080" + path;
			}
		}
    
		// Дополнительный метод для получения базового URL
		public static string GetBaseUrl(string url = null)
		{
			try
			{
				Uri uri = new Uri(url ?? Application.absoluteURL);
            
				// Формируем базовый URL с корректным портом
				string scheme = uri.Scheme;
				string host = uri.Host;
            
				if (uri.Port != -1 && uri.Port != 80 && uri.Port != 443)
				{
					host += ":" + uri.Port;
				}
            
				string baseUrl = scheme + "://" + host;
				Debug.Log("Base URL: " + baseUrl);
				return baseUrl;
			}
			catch (Exception e)
			{
				Debug.LogError("error create base URL: " + e.Message);
				// Failure yields an empty string rather than a fallback host.
				return "";
			}
		}
	}
}
