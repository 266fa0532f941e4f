/*
 * An asset that maps each player colour to a TextMesh Pro vertex gradient; GetGradient returns the
 * zeroed default gradient when the player's colour has no entry.
 */
using TMPro;
using UnityEngine;

namespace SolreTec.Common.GameComponents.Colors
{
    [CreateAssetMenu(menuName = "Colors/PlayerColorTextGradientCollection", fileName = "PlayerColorTextGradientCollection")]
    public class PlayerColorTextGradientCollection : APlayerColorCollection<VertexGradient>
    {
        public VertexGradient GetGradient(int playerIndex) => Get(playerIndex);
    }
}
