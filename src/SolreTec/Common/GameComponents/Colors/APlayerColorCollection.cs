using System.Collections.Generic;
using SolreTec.Common.Device;
using UnityEngine;

namespace SolreTec.Common.GameComponents.Colors
{
    /// <summary>An asset that gives each player colour its value; a player index is looked up by its seat colour.</summary>
    public abstract class APlayerColorCollection<T> : ScriptableObject
    {
        [SerializeField] private List<PlayerColorData<T>> _items = new List<PlayerColorData<T>>();

        /// <summary>The value of the player's colour, or the default when the collection has none.</summary>
        protected T Get(int playerIndex)
        {
            var color = DeviceUtils.GetPlayerColorAtIndex(playerIndex);
            var item = _items.Find(i => i.Type == color);
            return item != null ? item.Data : default;
        }
    }
}
