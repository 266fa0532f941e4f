// Stand-in for Odin Inspector (Sirenix.OdinInspector): the namespace the scripts import; there is no inspector here.
using System;

namespace Sirenix.OdinInspector
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class ShowInInspectorAttribute : Attribute { }
}
