// Stand-in for Unity: UnityEngine.EventSystems (the UI components' base and pointer event data).
namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour { }

	public class PointerEventData { }
}
