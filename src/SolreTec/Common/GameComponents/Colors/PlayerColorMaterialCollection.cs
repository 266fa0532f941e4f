/*
 * An asset that maps each player colour to a Material; GetMaterial returns null when the player's
 * colour has no entry.
 */
using UnityEngine;

namespace SolreTec.Common.GameComponents.Colors
{
    [CreateAssetMenu(menuName = "Colors/PlayerColorMaterialCollection", fileName = "PlayerColorMaterialCollection")]
    public class PlayerColorMaterialCollection : APlayerColorCollection<Material>
    {
        public Material GetMaterial(int playerIndex) => Get(playerIndex);
    }
}
