/*
 * Checks the entity base types: the entity equality comparer matches items by Id alone, Clone
 * copies identity, naming and audit fields into a new instance, and cloning a rule description
 * gives a copy that changes apart from the source.
 */
using System;
using System.Linq;
using Xunit;
using ZenvaRo.Common;
using ZenvaRo.Entities;

namespace ZenvaRo.Tests.Common
{
    public class EntityTests
    {
        /// <summary>
        /// An empty subclass gives the generic NamedEntity&lt;int&gt; a concrete type the tests can
        /// create, compare and clone.
        /// </summary>
        private class Item : NamedEntity<int>
        {
        }

        [Fact]
        public void Comparer_DistinctKeepsOnePerId()
        {
            // The first and third items share Id 1 but differ in Name, so only the Id can make
            // them equal.
            var items = new[] { new Item { Id = 1, Name = "a" }, new Item { Id = 2 }, new Item { Id = 1, Name = "b" } };

            var distinct = items.Distinct(new EntityEqualityComparer<Item, int>()).ToList();

            Assert.Equal(new[] { 1, 2 }, distinct.Select(i => i.Id));
            // Distinct keeps the first item it meets for each key, so "a" stays and "b" is
            // dropped.
            Assert.Equal("a", distinct[0].Name);
        }

        [Fact]
        public void Clone_CopiesNameTitleAndBaseFields()
        {
            // The dates are set away from their defaults so that a clone which left them unset
            // would fail the comparison.
            var item = new Item { Id = 7, Name = "n", Title = "t", CreatedBy = "c", LastUpdatedBy = "u", CreatedDate = DateTimeOffset.MinValue.AddDays(1), UpdatedDate = DateTimeOffset.MaxValue };

            var copy = item.Clone<Item>();

            Assert.NotSame(item, copy);
            Assert.Equal(new object[] { 7, "n", "t", "c", "u", item.CreatedDate, item.UpdatedDate },
                new object[] { copy.Id, copy.Name, copy.Title, copy.CreatedBy, copy.LastUpdatedBy, copy.CreatedDate, copy.UpdatedDate });
        }

        [Fact]
        public void RuleDescriptionClone_IsEqualAndSeparate()
        {
            var rule = new RuleDescription { Expression = "e", DisplayValue = "d", EngineExpression = "x" };

            var copy = rule.Clone();
            // Changing the copy afterwards shows that the original's Expression is held apart.
            copy.Expression = "changed";

            Assert.Equal(new[] { "d", "x" }, new[] { copy.DisplayValue, copy.EngineExpression });
            Assert.Equal("e", rule.Expression);
        }
    }
}
