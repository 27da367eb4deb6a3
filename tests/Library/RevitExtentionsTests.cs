using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using TaldaLia.Revit.Extentions.Calculate.Heating;
using TaldaLia.Revit.Extentions.Common.Controls;
using TaldaLia.Revit.Extentions.Forms;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class RevitExtentionsTests
    {
        [Theory]
        [InlineData("en", "Identity Data", "Identity Data")]
        [InlineData("de", "Identity Data", "Identity Data.")]
        [InlineData("de", "Other", "Other.")]
        [InlineData("de", "Graphics", "Graphics.")]
        [InlineData("de", "graphics", "graphics")]
        public void TranslateGroupField_TranslatesGroupNamesOutsideEnglish(string language, string value, string expected)
        {
            string old = Ac.Mui.Localization.Language;
            try
            {
                Ac.Mui.Localization.Language = language;
                Assert.Equal(expected, ListViewFieldsTranslation.TranslateGroupField(value));
            }
            finally
            {
                Ac.Mui.Localization.Language = old;
            }
        }

        [Fact]
        public void DefaultIndexSorter_OrdersByDefaultIndex()
        {
            var items = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(null, 2 - i, i, false)).ToList();
            items.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { 0, 1, 2 }, items.Select(i => i.defaultIndex));
        }

        [Theory]
        [InlineData(3, false, FailureProcessingResult.ProceedWithRollBack, "Error: Cannot resolve failures - transaction will be rolled back.")]
        [InlineData(2, true, FailureProcessingResult.ProceedWithRollBack, "")]
        [InlineData(2, false, FailureProcessingResult.Continue, "")]
        public void CantReplaceWarningSwallower_RollsBackOnRepeatedOrTypeFailures(int attempts, bool typeFailure, FailureProcessingResult expected, string dialog)
        {
            var id = typeFailure ? BuiltInFailures.FamilyFailures.CannotMakeTypeCB : new FailureDefinitionId(Guid.NewGuid());
            var accessor = new FailuresAccessor(
                new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid())),
                new FailureMessageAccessor(id, new FailureResolutionType[attempts]));
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(expected, new CantReplaceWarningSwallower().PreprocessFailures(accessor));
            }
            finally
            {
                Console.SetOut(old);
            }
            Assert.Equal(dialog, output.ToString().Trim());
        }

        [Fact]
        public void RadiatorSymbolInfo_ToStringListsIdPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document());
            Assert.Equal($"symbolId={symbol.Id};Power=1200;Length=600", new RadiatorSymbolInfo(symbol, 1200, 600).ToString());
        }
    }
}
