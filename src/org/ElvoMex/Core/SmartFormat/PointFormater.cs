/*
 * A SmartFormat extension chosen by the name "point"; auto-detection stays off unless
 * CanAutoDetect is set.
 */
using System;
using System.Globalization;
using SmartFormat.Core.Extensions;

namespace org.ElvoMex.Core.SmartFormat
{
    /// <summary>"{0:point()}": a whole number kept ×100 written with a decimal point, 12345 as "123.45".</summary>
    public class PointFormater : IFormatter
    {
        public string Name { get; set; } = "point";

        public bool CanAutoDetect { get; set; }

        public bool TryEvaluateFormat(IFormattingInfo formattingInfo)
        {
            // Other types, such as byte, ushort or floating values, are declined so another
            // formatter can take them.
            if (formattingInfo.CurrentValue is not (int or long or uint or ulong or short)) return false;
            // Decimal division keeps cents exact: -5 becomes -0.05 and 100 becomes 1.00, with a
            // dot in every culture.
            decimal value = Convert.ToDecimal(formattingInfo.CurrentValue) / 100m;
            formattingInfo.Write(value.ToString("0.00", CultureInfo.InvariantCulture));
            return true;
        }
    }
}
