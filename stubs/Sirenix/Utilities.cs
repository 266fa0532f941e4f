// Stand-in for Odin (Sirenix.Utilities): SafeIsUnityNull.
using UnityEngine;

namespace Sirenix.Utilities
{
	public static class UnityExtensions
	{
		/// <summary>True for a null reference and for a destroyed or missing Unity object.</summary>
		public static bool SafeIsUnityNull(this Object obj) => obj == null;
	}
}
