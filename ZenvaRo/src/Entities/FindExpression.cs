/*
 * Tree node for query filters. A leaf holds one Property/Operator/Value comparison, and a group
 * holds child Expressions combined by ExpressionsOperator. Every constructor creates the
 * Expressions list, so the Add methods can append at once.
 */
using System.Collections.Generic;
using ZenvaRo.Common.Entities;
using System.Linq.Expressions;

namespace ZenvaRo.Entities
{
    public class FindExpression
    {
        public string Property { get; set; }
        public string Operator { get; set; }
        public dynamic Value { get; set; }
        /// <summary>
        /// No constructor or method here sets ValueKind; it keeps its default until assigned.
        /// </summary>
        public ValueKind ValueKind { get; set; }
        public List<FindExpression> Expressions { get; set; }
        public FindExpressionOperator ExpressionsOperator { get; set; }

        public FindExpression()
        {
            Expressions = new List<FindExpression>();
        }

        public FindExpression(string property, string comparisonOperator, dynamic value)
        {
            Expressions = new List<FindExpression>();

            Property = property;
            Operator = comparisonOperator;
            Value = value;
        }

        public FindExpression(IEnumerable<FindExpression> expressions, FindExpressionOperator expressionOperator)
        {
            Expressions = new List<FindExpression>();
            Expressions.AddRange(expressions);
            // The children are copied into a new list, so later changes to the passed sequence
            // don't reach this node.
            ExpressionsOperator = expressionOperator;
        }

        public void AddExpression(string property, string comparisonOperator, dynamic value)
        {
            Expressions.Add(new FindExpression(property, comparisonOperator, value));
        }

        public void AddExpression(FindExpression findExpression)
        {
            Expressions.Add(findExpression);
        }

        /// <summary>
        /// Sets the operator for the whole node, including children added earlier. E.g. And with
        /// [a, b], then Or with [c], leaves a, b and c under Or.
        /// </summary>
        public void AddExpressionsWithAndOperator(IEnumerable<FindExpression> findExpressions)
        {
            Expressions.AddRange(findExpressions);
            ExpressionsOperator = FindExpressionOperator.And;
        }

        public void AddExpressionsWithOrOperator(IEnumerable<FindExpression> findExpressions)
        {
            Expressions.AddRange(findExpressions);
            ExpressionsOperator = FindExpressionOperator.Or;
        }
    }
}
