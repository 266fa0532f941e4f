// Stand-in for Unity: UnityEngine.Profiling, imported by scripts; nothing is profiled here.
namespace UnityEngine.Profiling
{
	public static class Profiler { }
}
