/*
 * An asset that maps each player colour to a Sprite; GetSprite returns null when the player's
 * colour has no entry.
 */
using UnityEngine;

namespace SolreTec.Common.GameComponents.Colors
{
    [CreateAssetMenu(menuName = "Colors/PlayerColorSpriteCollection", fileName = "PlayerColorSpriteCollection")]
    public class PlayerColorSpriteCollection : APlayerColorCollection<Sprite>
    {
        public Sprite GetSprite(int playerIndex) => Get(playerIndex);
    }
}
