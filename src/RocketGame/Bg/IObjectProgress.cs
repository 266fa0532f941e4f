/*
 * Lets a background object follow a float progress value and be run, stopped or reset.
 */
namespace RocketGame.Bg
{
    public interface IObjectProgress
    {
        void SetProgress(float globalProgress);
        void Run();
        void Stop();
        void ResetThis();
    }
}
