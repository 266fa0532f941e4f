/*
 * Player states passed to IPlayerStateSubscriber.SetState, from Empty = 0 to NewBall = 8.
 */
namespace RocketGame
{
    public enum EPilotPlayerStateType
    {
        Empty,
        Ready,
        WaitPlay,
        Play,
        Win,
        WinInfo,
        Lose,
        Jp,
        NewBall
    }
}
