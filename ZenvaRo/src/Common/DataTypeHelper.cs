/*
 * Turns an untyped property value into the CLR type its DataType names. Text is read with the
 * invariant culture, so "1.5" parses the same under any locale, and each case not listed falls to
 * a string.
 */
using System;
using System.Globalization;

namespace ZenvaRo.Common
{
    public static class DataTypeHelper
    {
        /// <summary>
        /// Converts the value, with the invariant culture, to the CLR type of the data type.
        /// </summary>
        public static object ConvertToClrType(object value, DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Decimal:
                    return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case DataType.YesNo:
                    return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                case DataType.DateTime:
                    return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                case DataType.Number:
                    // Number gives an int. The double 2.5 rounds to even and gives 2, while the
                    // text "2.5" throws FormatException.
                    return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
