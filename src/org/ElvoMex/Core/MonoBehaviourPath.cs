using System.Collections.Generic;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Path;
using UnityEngine;

namespace org.ElvoMex.Core
{
    /// <summary>
    /// A component that steps its paths every frame: the main Path (setting another one stops
    /// it) and the extra ones from CreateNewPath.
    /// </summary>
    public class MonoBehaviourPath : MonoBehaviour
    {
        private CPath _path;
        private readonly List<(CPath path, bool stopOnDisable)> _paths = new List<(CPath, bool)>();

        protected static SettingsHolder Settings => SettingsHolder.Instance;

        /// <summary>The scene's model.</summary>
        protected DynamicModel Model => Settings.Model;

        protected CPath Path
        {
            get => _path;
            set
            {
                if (_path != value) _path?.StopPath();
                _path = value;
            }
        }

        /// <summary>A path that runs beside the main one until it ends (or, if asked, the component is disabled).</summary>
        protected CPath CreateNewPath(bool stopOnDisable = true)
        {
            var path = new CPath();
            _paths.Add((path, stopOnDisable));
            return path;
        }

        protected virtual void Update()
        {
            float deltaTime = Time.deltaTime;
            _path?.Update(deltaTime);
            for (int i = 0, count = _paths.Count; i < count; i++)
                _paths[i].path.Update(deltaTime);
            _paths.RemoveAll(p => !p.path.IsPlaying);
        }

        protected virtual void OnDisable()
        {
            foreach (var (path, stopOnDisable) in _paths)
                if (stopOnDisable) path.StopPath();
        }
    }
}
