using org.ElvoMex.Core.FiniteStateMachine;
using SolreTec.Common.SingleGames;

namespace SolreTec
{
    /// <summary>
    /// Model keys and event names of a player's place.
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>A win is shown by resetting a balance offset instead of counting the balance up.</summary>
        public static bool BalanceOffsetMode { get; set; }

        /// <summary>The scene that a restart returns to.</summary>
        public const string SceneSelectGameLoad = "SelectGameLoad";

        public static string Field(int index, string name) => $"P{index}{name}";

        public static string Event(int index, string name) => $"OnP{index}{name}";

        /// <summary>A balance key of the place (each place has its own balance).</summary>
        public static string FieldBalance(int index, string name) => Field(index, name);

        public static string EventBalance(int index, string name) => Event(index, name);

        /// <summary>Adds the game-independent states to a game's main FSM ("Restart").</summary>
        public static void AddServiceStates(FSM fsm) => fsm.Add(new SRestart());
    }
}
