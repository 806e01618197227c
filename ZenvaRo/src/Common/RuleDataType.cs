/*
 * Data types that a rule can work with. None is 0, so an unset field reads as None.
 */
namespace ZenvaRo.Common
{
    public enum RuleDataType
    {
        None,
        Number,
        Decimal,
        Text,
        YesNo,
        Date,
        Time,
        DateTime,
        Dimension,
        Double,
        Long,
    }
}
