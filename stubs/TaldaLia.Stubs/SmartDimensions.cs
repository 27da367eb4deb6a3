// Stand-in for the maker's Smart Dimensions product: its commands.
using TaldaLia.Stubs;

namespace TaldaLia.Revit.SmartDimensions.Commands
{
    public class InsertDimension : LicensedCommand { }
    public class SmartDimensions : LicensedCommand { }
    public class DimensionLevels : LicensedCommand { }
    public class PreselectedWallsDimensioning : LicensedCommand { }
    public class CommandPreselectedWallsDimensioningConfiguration : LicensedCommand { }
    public class CommandSameOrientationDimensioning : LicensedCommand { }
    public class CommandJoinDimensions : LicensedCommand { }
    public class CommandChangeDimensionOffset : LicensedCommand { }
    public class ChangeDimensionOffsetFromDimension : LicensedCommand { }
}
