// Stand-in for Unity: UnityEngine.Scripting, imported by scripts (Preserve keeps code from stripping).
using System;

namespace UnityEngine.Scripting
{
	public class PreserveAttribute : Attribute { }
}
