/*
 * Visual states a custom selectable reports through CurrentState and OnChangeState.
 */
namespace org.ElvoMex.Tools.Buttons.ButtonWithAnimator
{
    public enum BtnStateAnimType
    {
        Normal,
        Hover,
        Pressed,
        Disable
    }
}
