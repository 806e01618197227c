using System.Collections.Generic;
using System.Linq;
using ZenvaRo.Common;
using Newtonsoft.Json.Linq;

namespace ZenvaRo.Identity.Public
{
    public static class Extensions
    {
        /// <summary>
        /// Joins the full names with " , ", so "Ann Lee" and "Bo Kim" give "Ann Lee , Bo Kim". A
        /// null or empty list gives an empty string.
        /// </summary>
        public static string ToCommaSeparated(this IEnumerable<UniversalPrincipal> users)
        {
            var str = string.Empty;
            if (users != null && users.Any())
            {
                str = string.Join(" , ", users.Select(u => u.FullName));
            }
            return str;
        }
        /// <summary>
        /// Converts Value in place and returns the same instance. Nothing changes unless Value,
        /// InputType and DataType are all set, Value is not blank text and a MultiSelect Value is a
        /// JArray. A null property comes back as null.
        /// </summary>
        public static Property ParseValue(this Property property)
        {
            // convert property.Value to a list of objects
            object value = property?.Value;
            string inputType = property?.InputType;
            var dataType = property?.DataType;
            if (value != null && inputType != null && dataType != null && !string.IsNullOrWhiteSpace(value.ToString()))
            {
                // A MultiSelect value is read as a JArray, and each element is converted on its
                // own into a List<object>; any other value, such as a list from an earlier parse,
                // is left as it is.
                if (inputType == "MultiSelect")
                {
                    var list = new List<object>();
                    var jarray = value as JArray;
                    if (jarray == null)
                    {
                        return property;
                    }
                    foreach(var el in jarray)
                    {
                        list.Add(DataTypeHelper.ConvertToClrType(el.Value<dynamic>(), dataType.Value));
                    }
                    property.Value = list;
                }
                else
                {
                    // Any other input type converts the single value to the CLR type of DataType.
                    property.Value = DataTypeHelper.ConvertToClrType(property.Value, property.DataType);
                }
            }
            return property;
        }
        /// <summary>
        /// Keeps the first and last characters and masks the rest. For example "123456789" with 2
        /// and 3 gives "12XXXX789". Any input that makes Substring or the string constructor throw
        /// returns an empty string, including null text, negative counts or counts whose sum is
        /// more than the length.
        /// </summary>
        public static string Masked(this string text, int numberOfFirstCharsToKeep, int numberOfLastCharsToKeep, char maskValue = 'X')
        {
            try
            {
                string start = text.Substring(0, numberOfFirstCharsToKeep);
                string end = text.Substring(text.Length - numberOfLastCharsToKeep, numberOfLastCharsToKeep);
                string masked = new string(maskValue, text.Length - numberOfFirstCharsToKeep - numberOfLastCharsToKeep);
                return start + masked + end;
            }
            catch 
            {
                return "";
            }
        }
    }
}
