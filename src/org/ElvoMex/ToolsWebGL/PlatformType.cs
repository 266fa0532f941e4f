/*
 * Platform kinds; Unknown is the zero default.
 */
namespace org.ElvoMex.ToolsWebGL
{
    public enum PlatformType
    {
        Unknown,
        iOS,
        Android,
        OtherMobile,
        PC
    }
}
