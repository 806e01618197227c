/*
 * The kinds of value a field can hold, numbered from 1, so an unset value of 0 matches no member.
 */
namespace ZenvaRo.Common
{
    public enum DataType
    {
        Text = 1,
        Decimal = 2,
        YesNo = 3,
        DateTime = 4,
        Number = 5,
        Dimension = 6,
    }
}
