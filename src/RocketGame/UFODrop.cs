using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using SolreTec;
using TMPro;
using UnityEngine;

namespace RocketGame
{
    /// <summary>
    /// The UFO of the community jackpot: it flies over, drops each winner's prize (then raises
    /// UfoDropTextShowDone with the place) and leaves; idle, it shows the reward waiting for bets.
    /// </summary>
    public class UFODrop : MonoBehaviourTool
    {
        public struct UFOPlData
        {
            public uint PlayerID;
            public long Amount;
        }

        [SerializeField] private TMP_Text _text;
        [SerializeField] private float _flyTime = 2f;
        [SerializeField] private float _dropTime = 1.5f;

        public bool IsPlaying => Path != null && Path.IsPlaying;

        /// <summary>Drops after the drop that is playing, if any.</summary>
        public void Play(UFOPlData[] winners)
        {
            CPath path = IsPlaying ? Path : Path = CPath.Create();
            path.Wait(_flyTime);
            foreach (UFOPlData winner in winners)
            {
                path.Action(() =>
                {
                    _text.text = org.ElvoMex.Core.Translation.Text.Get("app.game.player_num", winner.PlayerID) + " +" +
                                 GameUtils.GetFormattedValueString(winner.Amount);
                    Model.EventManager.Invoke("UfoDropTextShowDone", winner.PlayerID);
                }).Wait(_dropTime);
            }
            path.Action(() =>
            {
                _text.text = "";
                Model.Set("IdleUfoBlockedByAnotherUfo", false);
            });
        }

        public void PlayIdleNoBets(long reward)
        {
            if (IsPlaying || Model.GetBool("IdleUfoBlockedByAnotherUfo"))
                return;
            _text.text = GameUtils.GetFormattedValueString(reward);
            Path = CPath.Create().Wait(_flyTime).Action(() => _text.text = "");
        }
    }
}
