/*
 * Error state of a seat: Enter clears the seat's status, logs the model's Error text and shows the
 * error. Releasing the first button leaves through ReturnState, and the exit hides the error
 * again.
 */
using SolreTec.Common.Device;
using SolreTec.RocketGame.SingleState;
using org.ElvoMex.Core.Model;

namespace RocketGame.FsmPlayer
{
    /// <summary>Shows the player's error (P{n}Error) until a press returns to the round.</summary>
    public class SError : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "Error"; }
        }

        public SError(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
            AddExit(() => Model.Set(Field("ErrorVisible"), false));
            Bind<ECustomInputCode, bool>("OnDeviceEvent", OnDeviceEvent);
        }

        public void Enter()
        {
            Status = EPilotPlayerStateType.Empty;
            PlayerLogWarn("ERROR: " + Model.GetString(Field("Error")));
            Model.Set(Field("ErrorVisible"), true);
        }

        public void OnDeviceEvent(ECustomInputCode key, bool value)
        {
            // Only a release (value false) of FirstButton counts, so holding the button down does
            // nothing until it is let go.
            if (value || key != ECustomInputCode.FirstButton)
                return;
            Parent.Change(ReturnState());
        }
    }
}
