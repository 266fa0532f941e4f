using org.ElvoMex.Core.Model;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.FsmMain
{
    /// <summary>
    /// A main state that follows the round: on "OnStateChanged" it goes to the state of the server's game
    /// status, on each "OnStateTick"(MwGameState) it keeps TickTime (ms) current, on "OnRestartEvent" it
    /// goes to the service state "Restart".
    /// </summary>
    public abstract class ARocketRoundState : ARocketGameBaseState
    {
        protected ARocketRoundState(DynamicModel model) : base(model)
        {
            AddEnter(() => LogState(StateName));
            Bind("OnStateChanged", OnStatusChanged);
            Bind<MwGameState>("OnStateTick", OnStateTick);
            Bind("OnRestartEvent", () => Parent.Change("Restart"));
        }

        /// <summary>The main state of a game status: Bet "Ready", Play "Play" ("PlayTurbo"), Win "Lose"; else null.</summary>
        public static string StateOf(MwGameState state)
        {
            switch (state?.Status)
            {
                case PEventGameState.Bet:
                    return "Ready";
                case PEventGameState.Play:
                    return state.IsTurbo ? "PlayTurbo" : "Play";
                case PEventGameState.Win:
                    return "Lose";
                default:
                    return null;
            }
        }

        protected virtual void OnStatusChanged()
        {
            string next = StateOf(State);
            if (next != null && next != StateName)
                Parent.Change(next);
        }

        protected virtual void OnStateTick(MwGameState state) => Model.Set("TickTime", state.TickInterval);
    }
}
