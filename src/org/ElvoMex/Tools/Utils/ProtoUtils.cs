using Google.Protobuf;
using org.ElvoMex.Core;

namespace org.ElvoMex.Tools.Utils
{
    public static class ProtoUtils 
    {
        // Converts a Protobuf message to its string representation
        public static string ToStringAsFormattedJson(this IMessage message)
        {
            // Return an empty string if the message is null
            if (message == null)
                return "";
            // Generated messages return JSON text from ToString. A null message gives an empty
            // string rather than "null".
            return message.ToString(); 
        }
    }
}
