// Stand-in for the maker's Sort Mark product: its QR barcode command.
using System;
using Autodesk.Revit.UI;
using TaldaLia.Stubs;

namespace TaldaLia.Revit.SortMark.Commands
{
    public class cQrBarcodeGenerator : ProductCommand
    {
        public Result Start(UIApplication uiApp, Action setSettings)
        {
            return Run(setSettings);
        }
    }
}
