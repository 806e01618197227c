/*
 * Holds a rule as three strings: its expression, its display text and its engine form.
 */
namespace ZenvaRo.Common
{
    public class RuleDescription
    {
        public string Expression { get; set; }
        public string DisplayValue { get; set; }
        public string EngineExpression { get; set; }

        /// <summary>
        /// This copies each member. Strings are immutable, so the clone shares no changeable state
        /// with the source.
        /// </summary>
        public RuleDescription Clone()
        {
            return new RuleDescription
            {
                DisplayValue = DisplayValue,
                EngineExpression = EngineExpression,
                Expression = Expression
            };
        }
    }
}
