// Stand-in for Unity: Time, advanced by the player loop.

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static int frameCount { get; private set; }

		internal static void Advance(float dt)
		{
			frameCount++;
			deltaTime = dt;
			time += dt;
		}

		internal static void Reset() => time = deltaTime = frameCount = 0;
	}
}
