/*
 * Implemented by components that react when handed a new EPilotPlayerStateType value.
 */
namespace RocketGame.Game
{
    public interface IPlayerStateSubscriber
    {
        void SetState(EPilotPlayerStateType state);
    }
}
