using TaldaLia.Revit.ExcelReader.Utils;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class ExcelReaderUtilsTests
    {
        [Fact]
        public void Argument_ValueReadThroughInterface()
        {
            IArgument<string> argument = new Argument<string>("v");
            Assert.Equal("v", argument.Value);
        }
    }
}
