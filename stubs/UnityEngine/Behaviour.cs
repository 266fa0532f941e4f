// Stand-in for Unity: Behaviour, a component that can be enabled and disabled.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		private bool _enabled = true;

		public bool enabled
		{
			get => _enabled;
			set
			{
				if (_enabled == value) return;
				_enabled = value;
				if (this is MonoBehaviour m && gameObject.activeInHierarchy)
				{
					if (value) m.Activate();
					else m.Deactivate(false);
				}
			}
		}

		public bool isActiveAndEnabled => _enabled && gameObject.activeInHierarchy;
	}
}
