using System.Linq;
using Autodesk.Revit.DB;
using TaldaLia.ElementExtentions.StorageClasses;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class ElementExtentionsStorageTests
    {
        [Fact]
        public void Delete_RemovesFirstPairOfThatInsertedElement()
        {
            var doc = new Document();
            Element inserted = new View(doc), other = new View(doc);
            var data = new InsertedElementData();
            data.AddItem(new View(doc), inserted);
            var kept = new[] { data.AddItem(new View(doc), other), data.AddItem(new View(doc), inserted) };
            data.Delete(inserted);
            Assert.Equal(kept, data.Items);
            data.Delete(new View(doc));
            Assert.Equal(kept, data.Items);
        }
    }
}
