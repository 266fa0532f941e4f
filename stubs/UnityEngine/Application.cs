// Stand-in for Unity: Application and Screen facts, settable by the host.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		private static string _streamingAssetsPath;

		public static string dataPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Assets");
		public static string streamingAssetsPath { get => _streamingAssetsPath ?? dataPath + "/StreamingAssets"; set => _streamingAssetsPath = value; }
		/// <summary>The page's URL in WebGL; empty elsewhere.</summary>
		public static string absoluteURL { get; set; } = "";
		public static RuntimePlatform platform { get; set; } =
			OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
		/// <summary>True on a mobile platform; in WebGL, when the browser runs on a mobile device.</summary>
		public static bool isMobilePlatform { get; set; }
	}

	public enum RuntimePlatform { OSXPlayer, WindowsPlayer, IPhonePlayer, Android, LinuxPlayer, WebGLPlayer }

	public static class Screen
	{
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
	}
}
