using System.Text.RegularExpressions;

namespace org.ElvoMex.Extensions
{
    public static class StringExtensions
    {
        private static readonly Regex Tags = new Regex("<[^>]*>");

        /// <summary>The text without its rich-text tags (what is seen).</summary>
        public static string StripRichText(this string text) => Tags.Replace(text ?? "", "");
    }
}
