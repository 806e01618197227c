using System.Linq;
using Xunit;
using ZenvaRo.Entities;

namespace ZenvaRo.Tests.Common
{
    public class EntityTests
    {
        private class Item : NamedEntity<int>
        {
        }

        [Fact]
        public void Comparer_DistinctKeepsOnePerId()
        {
            var items = new[] { new Item { Id = 1, Name = "a" }, new Item { Id = 2 }, new Item { Id = 1, Name = "b" } };

            var distinct = items.Distinct(new EntityEqualityComparer<Item, int>()).ToList();

            Assert.Equal(new[] { 1, 2 }, distinct.Select(i => i.Id));
            Assert.Equal("a", distinct[0].Name);
        }
    }
}
