using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core.Model;

namespace RocketGame.FsmMain
{
    /// <summary>The bet phase: the multiplier back at 1, the last round's bettors gone, new local bettors.</summary>
    public class SReady : ARocketRoundState
    {
        private readonly FakeLocalBotsSettings _fakeBots = new FakeLocalBotsSettings();

        public override string StateName => "Ready";

        public SReady(DynamicModel model) : base(model)
        {
            AddEnter(Enter);
        }

        private void Enter()
        {
            Model.Set("MainKfView", 100L);
            Bots = new List<RoundBetInfo>();
            _fakeBots.CalcMax();
            BotsFakeLocal = _fakeBots.GetRandomRocketBetInfo().Take(_fakeBots.Max).ToList();
        }
    }
}
