/*
 * An asset that maps each player colour to a Unity Color; GetColor returns transparent black when
 * the colour has no entry.
 */
using UnityEngine;

namespace SolreTec.Common.GameComponents.Colors
{
    [CreateAssetMenu(menuName = "Colors/PlayerColorCollection", fileName = "PlayerColorCollection")]
    public class PlayerColorCollection : APlayerColorCollection<Color>
    {
        public Color GetColor(int playerIndex) => Get(playerIndex);
    }
}
