/*
 * The easing curves EasingTools maps; any other value eases linearly.
 */
namespace org.ElvoMex.Tools.Anims
{
    public enum EEasingType
    {
        Linear,
        QuadEaseIn,
        QuadEaseOut,
        QuadEaseInOut,
        CircEaseIn,
        CircEaseOut
    }
}
