/*
 * Checks that BusinessEcho.BusinessMethod appends the business note to its input, and that a null
 * input gives the note alone.
 */
using BusinessClassLibrary1;
using Xunit;

namespace Tests
{
    public class BusinessEchoTests
    {
        [Fact]
        public void BusinessMethodAppendsTheNote()
        {
            Assert.Equal("order 7 Returned by Business layer.", BusinessEcho.BusinessMethod("order 7"));
            Assert.Equal(" Returned by Business layer.", BusinessEcho.BusinessMethod(null));
        }
    }
}
