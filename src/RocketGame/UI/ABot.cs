using org.ElvoMex.Tools.Lists;
using SolreTec;
using UnityEngine;

namespace RocketGame.UI
{
    /// <summary>A bettor's row of the bettors list.</summary>
    public abstract class ABot : MonoBehaviour, IPoolableItem<RoundBetInfo>
    {
        private MoveableItem _moveable;

        public bool ShowWin { get; set; }

        public GameObject GameObject => gameObject;

        public MoveableItem Moveable => _moveable != null ? _moveable : _moveable = GetComponent<MoveableItem>();

        /// <summary>This terminal's players get their seat's colours, the others the colours of seat 0.</summary>
        public void SetData(RoundBetInfo data, int index)
        {
            SetData(data.IsCurrentDevice ? data.Place : 0, data.Name, GameUtils.GetFormattedValueString(data.Bet),
                GameUtils.GetFormattedValueString(data.Win), data.Win > 0, ShowWin, data.IsMobile);
        }

        protected abstract void SetData(int player, string playerName, string betValue, string winValue, bool isWin, bool showWinAnim, bool mobile);
    }
}
