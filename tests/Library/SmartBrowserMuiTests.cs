using TaldaLia.SmartBrowser.Mui;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class SmartBrowserMuiTests
    {
        [Fact]
        public void GetString_MissingCodeGivesDefault()
        {
            Assert.Equal("Default", SmartBrowserMui.GetString("noSuchCode", "Default"));
            Assert.Equal("", SmartBrowserMui.GetString("noSuchCode"));
        }
    }
}
