using System;
using System.Linq;
using TaldaLia.Wpf.Preload;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class WpfPreloadTests
    {
        [Fact]
        public void Load_LoadsNamedLibraries()
        {
            Preloader.Load();
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            Assert.Contains("TaldaLia.HelpWindow", loaded);
            Assert.Contains("TaldaLia.Microsoft.Xaml.Behaviors", loaded);
            Assert.Contains("TaldaLia.Stubs", loaded);
        }
    }
}
