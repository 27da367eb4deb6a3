using Autodesk.Revit.DB;
using TaldaLia.BimCore.Services.ElementProviders;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class ElementProvidersTests
    {
        [Fact]
        public void ElementsProviderOfType_GivesOnlyElementsOfItsClass()
        {
            var doc = new Document();
            new View(new Document());
            var wall = new Wall(doc, Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)));
            new View(doc);
            new FamilySymbol(doc);
            Assert.Equal(new Element[] { wall }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
        }
    }
}
