// Stand-in for the maker's Smart Sheets product: its commands.
using TaldaLia.Stubs;

namespace TaldaLia.Revit.SmartSheets.Commands
{
    public class CommandCreateParameters : LicensedCommand { }
    public class cManageSheets : LicensedCommand { }
    public class cViewports : LicensedCommand { }
}
