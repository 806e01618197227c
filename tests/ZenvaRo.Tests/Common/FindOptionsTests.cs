/*
 * Checks that EntityFindOptions and ProductFindOptions turn their ids into equality expressions in
 * Union and leave Intersection empty, and that AddUnion appends to a Union that was assigned from
 * outside.
 */
using System.Linq;
using Xunit;
using ZenvaRo.Common.Entities;
using ZenvaRo.Entities;

namespace ZenvaRo.Tests.Common
{
    public class FindOptionsTests
    {
        [Fact]
        public void EntityAndProductOptions_CarryTheirIdsAsUnion()
        {
            var entities = new EntityFindOptions(new object[] { 3, 4 });
            var products = new ProductFindOptions(3, "p1");

            // Each id becomes one "EntityId = id" expression, in input order, and the product
            // options add EntityId before ProductId.
            Assert.Equal(new[] { "EntityId = 3", "EntityId = 4" }, entities.Union.Select(e => $"{e.Property} {e.Operator} {e.Value}"));
            Assert.Equal(new[] { "EntityId = 3", "ProductId = p1" }, products.Union.Select(e => $"{e.Property} {e.Operator} {e.Value}"));
            Assert.Empty(entities.Intersection);
            Assert.Empty(products.Intersection);

            var expressions = new[] { new FindExpression("Name", QueryOperators.Equal, "a") };
            // Union is given a lazy Where over the same array, and AddUnion is expected to keep
            // its "a" and put "b" after it.
            var assigned = new FindOptions { Intersection = expressions, Union = expressions.Where(e => e.Property == "Name") };
            assigned.AddUnion("Name", QueryOperators.Equal, "b");

            Assert.Equal(expressions, assigned.Intersection);
            Assert.Equal(new object[] { "a", "b" }, assigned.Union.Select(e => (object)e.Value));
        }
    }
}
