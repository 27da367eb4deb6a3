using TaldaLia.SplitExtentions.HelperClasses;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class SplitExtentionsTests
    {
        [Theory]
        [InlineData(null, null, "Text")]
        [InlineData("[", "]", "[Text]")]
        public void Description_WrapsDefaultTextInPrefixAndPostfix(string prefix, string postfix, string expected)
        {
            var attribute = prefix == null
                ? new LocalizedAttributeSplitExtensions("noSuchKey", "Text")
                : new LocalizedAttributeSplitExtensions("noSuchKey", "Text", prefix, postfix);
            Assert.Equal(expected, attribute.Description);
        }
    }
}
