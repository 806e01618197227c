/*
 * Describes a product. Its title and descriptions are lists of LocalizedValue, and it also has a
 * code, order, status, category, entity ids and display tags.
 */
using System.Collections.Generic;

namespace ZenvaRo.Common
{
    public interface IProduct
    {
        int Id { get; set; }
        List<LocalizedValue> Title { get; set; }
        string Name { get; set; }
        string Code { get; set; }
        int Order { get; set; }
        List<LocalizedValue> FullDescription { get; set; }
        List<LocalizedValue> ShortDescription { get; set; }
        bool Status { get; set; }
        /// <summary>
        /// An unset value is 0, which matches none of Always, Rule or Never.
        /// </summary>
        ApplicableCase Applicable { get; set; }
        RuleDescription ApplicableRule { get; set; }
        int CategoryId { get; set; }
        bool IsLife { get; set; }
        IEnumerable<int> EntityIds { get; set; }
        /// <summary>
        /// Tags is one string, not a collection.
        /// </summary>
        string Tags { get; set; }
        string IconClass { get; set; }
    }
}
