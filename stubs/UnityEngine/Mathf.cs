// Stand-in for Unity: Mathf and Random with Unity's semantics (clamped Lerp and InverseLerp, int Range excludes max).
using System;

namespace UnityEngine
{
	public struct Mathf
	{
		public static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;
		public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
		public static float InverseLerp(float a, float b, float value) => a != b ? Clamp01((value - a) / (b - a)) : 0f;
		public static int CeilToInt(float f) => (int)Math.Ceiling(f);
		public static int FloorToInt(float f) => (int)Math.Floor(f);
		public static int Max(int a, int b) => a > b ? a : b;
		public static float Max(float a, float b) => a > b ? a : b;
		public static int Min(int a, int b) => a < b ? a : b;
		public static float Abs(float f) => Math.Abs(f);
	}

	public static class Random
	{
		/// <summary>max is excluded (min when max &lt;= min).</summary>
		public static int Range(int minInclusive, int maxExclusive) =>
			maxExclusive > minInclusive ? System.Random.Shared.Next(minInclusive, maxExclusive) : minInclusive;

		/// <summary>Both ends included.</summary>
		public static float Range(float minInclusive, float maxInclusive) =>
			minInclusive + (float)System.Random.Shared.NextDouble() * (maxInclusive - minInclusive);
	}
}
