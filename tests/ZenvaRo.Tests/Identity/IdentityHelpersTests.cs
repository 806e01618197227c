using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenvaRo.Common;
using ZenvaRo.Identity.Public;

namespace ZenvaRo.Tests.Identity
{
    public class IdentityHelpersTests
    {
        [Fact]
        public void ParseValue_ConvertsToTheDataType()
        {
            var multi = new Property { InputType = "MultiSelect", DataType = DataType.Number, Value = new JArray(1, "2") }.ParseValue();
            var single = new Property { InputType = "Text", DataType = DataType.Decimal, Value = "12.5" }.ParseValue();
            var blank = new Property { InputType = "Text", DataType = DataType.Decimal, Value = " " }.ParseValue();

            Assert.Equal(new List<object> { 1, 2 }, multi.Value);
            Assert.Equal(12.5m, single.Value);
            Assert.Equal(" ", blank.Value);
        }
    }
}
