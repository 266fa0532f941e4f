/*
 * Shows the player's grab value, the bet scaled by the model's MainKfView, as translated text. The
 * text is updated only while the player is in Play state and has a bet. The state comes from the
 * player through IPlayerStateSubscriber. The text refreshes on each state change and on MainKfView
 * changes, and through a new Path action when PlayersCountActive changes. The model bindings exist
 * only while the component is enabled.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools;
using SolreTec;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Tools;
using SolreTec.Common.Tools.Indexing;
using RocketGame.Game;

namespace RocketGame.UI.Players
{
    public class RocketGrab : MonoBehaviourTool, IPlayerStateSubscriber, IIndexed
    {
        #region Serialize fields

        [UnityEngine.SerializeField]
        private TextAutoSizer _textAutoSizer;

        #endregion

        // Индекс игрока
        public int Index { get; set; }

        // Текущее состояние игрока
        private EPilotPlayerStateType _stateCurrent;

        // Структура ставки данного пользователя
        private MwBet PilotBet => Model.Get<MwBet>(CommonUtils.Field(Index, "PilotBet"));

        public RocketGrab()
        {
            AddEnable(OnEnableThis);
            AddDisable(OnDisableThis);
        }

        private void OnEnableThis()
        {
            Model.EventManager.Bind(Constants.OnChanged("MainKfView"), RefreshThis);
            Model.EventManager.Bind(Constants.OnChanged("PlayersCountActive"), RefreshInNextFrame);
            RefreshThis();
        }

        private void OnDisableThis()
        {
            Model.EventManager.UnBind(Constants.OnChanged("MainKfView"), RefreshThis);
            Model.EventManager.UnBind(Constants.OnChanged("PlayersCountActive"), RefreshInNextFrame);
        }

        private void RefreshThis()
        {
            if (_stateCurrent != EPilotPlayerStateType.Play || PilotBet == null)
            {
                return; // Не в состоянии игры - выходим
            }

            // MainKfView is read as hundredths and raised to at least 100, and a missing value
            // counts as 100. For example, bet 500 with 250 gives 500*250/100 = 1250, and a stored
            // 50 is raised to 100, giving 500. The division truncates.
            long mainKfView = System.Math.Max(100, Model.GetLong("MainKfView", 100));
            string valueMainKf = GameUtils.FormatValue(PilotBet.Bet * mainKfView / 100);

            // The value is padded to monospace at a width of 66% of the sizer's preferred size,
            // cut to an int.
            _textAutoSizer.SetText(org.ElvoMex.Core.Translation.Text.Get("app.game.grab", GameUtils.FormatMonospace(valueMainKf, (int) (_textAutoSizer.PreferredSize * .66f))));
        }

        private void RefreshInNextFrame()
        {
            // Replaces the current Path with one that runs a refresh as its only step.
            Path = CPath.Create().Action(RefreshThis);
        }

        #region RocketGame.Game.IPlayerStateSubscriber implementation

        public void SetState(EPilotPlayerStateType state)
        {
            _stateCurrent = state;
            RefreshThis();
        }

        #endregion
    }
}
