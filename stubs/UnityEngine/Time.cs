// Stand-in for Unity: Time, advanced by the player loop.
using System.Diagnostics;

namespace UnityEngine
{
	public static class Time
	{
		private static readonly Stopwatch Clock = Stopwatch.StartNew();

		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup => (float)Clock.Elapsed.TotalSeconds;

		internal static void Advance(float dt)
		{
			frameCount++;
			deltaTime = dt;
			time += dt;
		}

		internal static void Reset() => time = deltaTime = frameCount = 0;
	}
}
