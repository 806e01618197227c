/*
 * Operator tokens that query conditions are written with. They are static readonly strings rather
 * than constants, so they are read at run time and cannot be used as switch case labels or
 * attribute arguments.
 */
namespace ZenvaRo.Common.Entities
{
    public static class QueryOperators
    {
        public static readonly string Equal = "=";
        public static readonly string NotEqual = "!=";

        public static readonly string Gt = ">";
        public static readonly string Gte = ">=";
        public static readonly string Lt = "<";
        public static readonly string Lte = "<=";
        public static readonly string Contains = "contains";
        /// <summary>
        /// The negated form adds a leading "!", in the same way as NotEqual.
        /// </summary>
        public static readonly string DoesNotContain = "!contains";
        public static readonly string StartsWith = "startsWith";
    }
}
