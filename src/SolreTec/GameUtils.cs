using System.Globalization;
using org.ElvoMex.Core.Settings;
using SmartFormat;

namespace SolreTec
{
    /// <summary>Display strings of money values and multipliers, both kept ×100.</summary>
    public static class GameUtils
    {
        /// <summary>The money format with {Value} and {Cur} (the game info's ValueFormat).</summary>
        public static string ValueFormat { get; set; } = "{Value} {Cur}";

        /// <summary>The value in ValueFormat; without a currency, the global model's "Currency".</summary>
        public static string GetFormattedValueString(long value, string currency = null) =>
            Smart.Format(ValueFormat, new { Value = FormatValue(value), Cur = currency ?? GlobalModel.GetString("Currency", "") }).Trim();

        /// <summary>12345 gives "123.45", 123456789 gives "1,234,567.89".</summary>
        public static string FormatValue(long value) => (value / 100m).ToString("#,0.00", CultureInfo.InvariantCulture);

        /// <summary>A multiplier: 123 gives "1.23x".</summary>
        public static string FormatKfFast(long kf) => kf / 100 + "." + (kf % 100).ToString("00", CultureInfo.InvariantCulture) + "x";

        public static string FormatMonospace(string text, int size) => $"<mspace={size}>{text}</mspace>";
    }
}
