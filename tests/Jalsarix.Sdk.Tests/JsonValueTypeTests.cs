using LightJson;
using Xunit;

namespace Jalsarix.Sdk.Tests
{
    public class JsonValueTypeTests
    {
        [Fact]
        public void NullIsTheDefaultKind()
        {
            Assert.Equal(JsonValueType.Null, default(JsonValueType));
        }
    }
}
