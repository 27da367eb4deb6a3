using TaldaLia.Revit.SmartSheets.Classes;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class SmartSheetsTests
    {
        [Theory]
        [InlineData(3, 123, "")]
        [InlineData(3, 12, "0")]
        [InlineData(5, 7, "0000")]
        public void GetStringToPad_GivesZerosUpToOriginalWidth(int width, int number, string expected)
        {
            Assert.Equal(expected, new StringEndNumber { OriginalNumberLength = width }.GetStringToPad(number));
        }
    }
}
