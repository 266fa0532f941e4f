// Stand-in for UniRx: Unit, the value of a notification that carries none.
namespace UniRx
{
	public struct Unit
	{
		public static Unit Default => default;

		public override string ToString() => "()";
	}
}
