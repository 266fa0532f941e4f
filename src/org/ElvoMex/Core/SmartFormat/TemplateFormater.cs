/*
 * A SmartFormat extension named "template" that replaces a string value with its translated text.
 */
using SmartFormat.Core.Extensions;
using org.ElvoMex.Core.Translation;

namespace org.ElvoMex.Core.SmartFormat
{
    /// <summary>"{0:template()}": the value is a translation key, written as its text.</summary>
    public class TemplateFormater : IFormatter
    {
        public string Name { get; set; } = "template";

        public bool CanAutoDetect { get; set; }

        public bool TryEvaluateFormat(IFormattingInfo formattingInfo)
        {
            if (formattingInfo.CurrentValue is not string key) return false;
            // No arguments are passed on, so the translated text is formatted on its own; a key
            // that no table holds is written as the key itself.
            formattingInfo.Write(Text.Get(key));
            return true;
        }
    }
}
