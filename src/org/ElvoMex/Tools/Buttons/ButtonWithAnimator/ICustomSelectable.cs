using System;

namespace org.ElvoMex.Tools.Buttons.ButtonWithAnimator
{
    /// <summary>A selectable whose visual state can be followed.</summary>
    public interface ICustomSelectable
    {
        BtnStateAnimType CurrentState { get; }

        /// <summary>Raised when CurrentState changes.</summary>
        event Action<BtnStateAnimType> OnChangeState;
    }
}
