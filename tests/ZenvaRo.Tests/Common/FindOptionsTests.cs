using System.Linq;
using Xunit;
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

            Assert.Equal(new[] { "EntityId = 3", "EntityId = 4" }, entities.Union.Select(e => $"{e.Property} {e.Operator} {e.Value}"));
            Assert.Equal(new[] { "EntityId = 3", "ProductId = p1" }, products.Union.Select(e => $"{e.Property} {e.Operator} {e.Value}"));
            Assert.Empty(entities.Intersection);
            Assert.Empty(products.Intersection);
        }
    }
}
