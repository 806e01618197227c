/*
 * The base contract for stored entities, with an id of any type and timestamps for creation and
 * last update.
 */
using System;

namespace ZenvaRo.Entities
{
    public interface IEntity<TId>
    {
        TId Id { get; set; }
        DateTimeOffset CreatedDate { get; set; }
        DateTimeOffset UpdatedDate { get; set; }
    }

    /// <summary>
    /// Descending is -1 and Ascending is 1, so default(Sorting), which is 0, is neither.
    /// </summary>
    public enum Sorting { Descending = -1, Ascending = 1 }

    public enum FindExpressionOperator
    {
        And,
        Or
    }
}
