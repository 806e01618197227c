/*
 * Query settings built around one root FindExpression, plus paging, sorting and grouping. The root
 * is created empty, so filters can be added without a null check.
 */
using System;
using System.Collections.Generic;

namespace ZenvaRo.Entities
{
    public class QueryOptions
    {
        private FindExpression _expression;
        public FindExpression Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }

        public int? Skip { get; set; }
        public int? Take { get; set; }
        public IDictionary<string, Sorting> SortByFields { get; set; }
        public IEnumerable<string> GroupByFields { get; set; }


        public QueryOptions()
        {
            Expression = new FindExpression();
        }
        /// <summary>
        /// Throws NullReferenceException for a null value and InvalidOperationException for a null
        /// target. Otherwise it replaces target's contents in place, so any holder of that list
        /// sees them.
        /// </summary>
        private void SetFindOptionsCollectionOrThrow(IEnumerable<FindExpression> value, List<FindExpression> target, string collectionName)
        {
            if (value == null)
            {
                throw new NullReferenceException("value cannot be null");
            }

            if (target == null)
            {
                throw new InvalidOperationException(string.Format("FindOptions instance does not support {0}. If you need to use {0} create a FindOptions with {0} constructor parameter set to true.", collectionName));
            }

            target.Clear();
            target.AddRange(value);
        }
    }
}
