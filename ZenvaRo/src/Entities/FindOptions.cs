/*
 * Collects filter expressions in two lists, Intersection and Union, plus paging, sorting and
 * grouping fields. Either list exists only if its constructor flag was true or a non-null sequence
 * was assigned later.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZenvaRo.Entities
{
   public class FindOptions
    {
        /// <summary>
        /// Null when the list is disabled; the Add methods then drop new expressions without error.
        /// </summary>
        private List<FindExpression> _intersection;
        private List<FindExpression> _union;

        public IEnumerable<FindExpression> Intersection
        {
            get { return _intersection; }
            // A List<FindExpression> is kept as given, any other sequence is copied into one;
            // null is accepted.
            set { _intersection = value as List<FindExpression> ?? value?.ToList(); }
        }

        public IEnumerable<FindExpression> Union
        {
            get { return _union; }
            // A List<FindExpression> is kept as given, any other sequence is copied into one;
            // null is accepted.
            set { _union = value as List<FindExpression> ?? value?.ToList(); }
        }

        public FindExpressionOperator Operator { get; set; }
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public IDictionary<string, Sorting> SortByFields { get; set; }
        public IEnumerable<string> GroupByFields { get; set; }


        /// <summary>
        /// Both flags default to true; passing false leaves that list null, and its getter then
        /// returns null.
        /// </summary>
        public FindOptions(bool withIntersection = true, bool withUnion = true)
        {
            if (withIntersection){
                _intersection = new List<FindExpression>();    
            }

            if (withUnion)
            {
                _union = new List<FindExpression>();
            }
        }

        public void AddIntersection(string property, string comparisonOperator, dynamic value)
        {
            AddIntersection(new FindExpression(property, comparisonOperator, value));
        }

        public void AddIntersection(FindExpression findExpression)
        {
            if (_intersection == null)
            {
                return;
            }

            // If Intersection was set from a caller's List, the instance is kept, so this Add also
            // changes that caller's list.
            _intersection.Add(findExpression);
        }

        public void AddUnion(string property, string comparisonOperator, dynamic value)
        {
            AddUnion(new FindExpression(property, comparisonOperator, value));
        }

        public void AddUnion(FindExpression findExpression)
        {
            if (_union == null)
            {
                return;
            }
            _union.Add(findExpression);
        }

    }
}
