/*
 * Publishes this object's transform into the model under a key built from its index, and renames
 * the GameObject after its parent and index. Enabling the object does this once at once and again
 * 0.1 seconds later.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Core.Settings;
using SolreTec.Common.Tools.Indexing;
using UnityEngine;

namespace RocketGame.UI.Players
{
    public class PlayerAnchor : MonoBehaviourPath, IIndexed
    {
        private int _index;

        public int Index
        {
            get => _index;
            set
            {
                _index = value;
                Model.Set($"P{_index}Anchor", transform);
                gameObject.name = $"{transform.parent.name}_anchor_P{Index}";
            }
        }

        private void OnEnable()
        {
            Refresh();
            Path = CPath.Create().Wait(.1F).Action(Refresh);
        }

        private void Refresh()
        {
            // Assigning Index to itself reruns the setter, which refreshes the model entry and the
            // object name.
            Index = Index;
        }
    }
}
