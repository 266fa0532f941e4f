/*
 * Sets one player's side borders and edge glows within a row of players. The outer edges of the
 * row glow only when the row does not fill the area. Borders narrow as the player count grows past
 * five.
 */
using UnityEngine;
using UnityEngine.UI; // ReSharper disable StringLiteralTypo

namespace RocketGame.UI.Players
{
    [System.Serializable]
    public class RocketPlayerBorders
    {
        [SerializeField]
        private GameObject _glowLeft;

        [SerializeField]
        private GameObject _glowRight;

        [SerializeField]
        private RectTransform _borderLeft;

        [SerializeField]
        private RectTransform _borderRight;

        [SerializeField]
        private float _borderNormalSize = 12.2f;

        public void SetBorderSettings(int playersAll, int indexThis, float areaWidth, float playerWidth)
        {
            // The first player has no left neighbour and the last has no right one. With a single
            // player, both edges are outer edges.
            bool isNoBorderLeft = indexThis == 0;
            bool isNoBorderRight = indexThis == playersAll - 1;

            float fullWidth = playersAll * playerWidth;
            // Full when the players' total width reaches or exceeds the area, within a tolerance
            // of 0.01.
            bool full = fullWidth > areaWidth || org.ElvoMex.Core.Utils.StaticUtils.FEquals(fullWidth, areaWidth, 0.01f);
            // For example, 10 players give 12.2*5/10 = 6.1. Five or fewer players keep 12.2,
            // because the divisor is at least 5.
            float borderSize = _borderNormalSize * (5f / Mathf.Max(5f, playersAll));

            _glowLeft.SetActive(isNoBorderLeft && !full);
            _glowRight.SetActive(isNoBorderRight && !full);

            // When the row is full, a border on an outer edge is hidden. Inner borders, and all
            // borders of a row that is not full, stay on.
            _borderLeft.gameObject.SetActive(!full || !isNoBorderLeft);
            _borderRight.gameObject.SetActive(!full || !isNoBorderRight);
            _borderLeft.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, borderSize);
            _borderRight.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, borderSize);
        }
    }
}
