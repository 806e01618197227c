/*
 * Unit tests, with no service involved, for Property.ParseValue turning raw values into its
 * DataType. They also cover the UniversalPrincipal helpers that join full names, mask strings and
 * match profile names without regard to case.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenvaRo.Common;
using ZenvaRo.Identity;
using ZenvaRo.Identity.Public;

namespace ZenvaRo.Tests.Identity
{
    public class IdentityHelpersTests
    {
        [Fact]
        public void ParseValue_ConvertsToTheDataType()
        {
            // A MultiSelect value is converted element by element: the number 1 and the string "2"
            // both become int 1 and 2.
            var multi = new Property { InputType = "MultiSelect", DataType = DataType.Number, Value = new JArray(1, "2") }.ParseValue();
            var single = new Property { InputType = "Text", DataType = DataType.Decimal, Value = "12.5" }.ParseValue();
            // Blank text cannot be parsed as a decimal, so the value is left as the original
            // string.
            var blank = new Property { InputType = "Text", DataType = DataType.Decimal, Value = " " }.ParseValue();

            Assert.Equal(new List<object> { 1, 2 }, multi.Value);
            Assert.Equal(12.5m, single.Value);
            Assert.Equal(" ", blank.Value);
        }

        [Fact]
        public void UserHelpers_JoinMaskAndMatchProfiles()
        {
            var ann = new UniversalPrincipal { FirstName = "Ann", LastName = "Lee", Profiles = new[] { new UserProfile("p1", "Sales", "Sales", 1) } };

            // Each name is first, space, last, and the names are joined by " , ". Bo has no last
            // name, so the result ends with a trailing space.
            Assert.Equal("Ann Lee , Bo ", new[] { ann, new UniversalPrincipal { FirstName = "Bo" } }.ToCommaSeparated());
            // Keeps 2 leading and 3 trailing characters and replaces the 4 between them with X. A
            // 3-character input, shorter than 2 plus 3, gives an empty string.
            Assert.Equal("12XXXX789", "123456789".Masked(2, 3));
            Assert.Equal("", "123".Masked(2, 3));
            Assert.True(ann.IsInProfiles(new[] { "sales" }));
            Assert.False(new UniversalPrincipal().IsInProfiles(new[] { "sales" }));
            // Matches come back in the argument's spelling, not the user's.
            Assert.Equal(new[] { "SALES" }, ann.CommonProfiles(new[] { "admin", "SALES" }));
        }
    }
}
