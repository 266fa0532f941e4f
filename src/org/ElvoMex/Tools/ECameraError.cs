/*
 * Kinds of camera failure, including a cancelled request.
 */
namespace org.ElvoMex.Tools
{
    public enum ECameraError
    {
        PermissionDenied,
        CameraNotFound,
        CameraNotSupported,
        CameraError,
        Cancelled
    }
}
