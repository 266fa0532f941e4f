namespace SolreTec.Common.GameComponents.AutoSettings
{
    /// <summary>
    /// A player's auto-play: bets by itself for a number of rounds, taking at a multiplier when one is set.
    /// </summary>
    public class AutoPlayData
    {
        public int MaxRounds { get; set; }

        /// <summary>The multiplier ×100 to take at; 100 or less takes by hand.</summary>
        public long AutoGrabRate { get; set; }

        public bool AutoGrabEnabled => AutoGrabRate > 100;

        public int Rounds { get; private set; }
        public long BetSum { get; private set; }
        public long WinSum { get; private set; }

        public bool IsComplete() => Rounds >= MaxRounds;

        public void AddRound() => Rounds++;

        public void AddBet(long bet) => BetSum += bet;

        public void AddWin(long win) => WinSum += win;
    }
}
