using System.Collections.Generic;

namespace TaldaLia.Revit.Extentions.VB
{
    /// <summary>
    /// Names and switches shared across the add-in. The const values are text that must match rule
    /// and element parameter names exactly.
    /// </summary>
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";

        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        // Connection option

        // User use this parameter name
        public const string ConnectionType_RuleParameterName = "ConnectionType";

        // Parameter value to use to connect elements
        internal const string ConnectionType_V_RuleParameterName = "V"; // Vertical ConnectionAngles 
        /// <summary>
        /// Compared as exact strings against ConnectionType values.
        /// </summary>
        internal const string ConnectionType_H_RuleParameterName = "H"; // Horizontal ConnectionAngles

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection"; // Direction of connection (suggested placement)
        internal const string Connect2Category_RuleParameterName = "Connect2Category"; // Try to connect to category
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory"; // Check intersection to category
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType"; // Check intersection to family type
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance"; // Max distance for intersection method
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true; // Allow Vertical Elements In Horizontal Face Insert   
        internal const bool AllowVerticalElementsInSplit = true; // Allow Vertical Elements In Split

        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// Static and writable, unlike the constants, so this can change at run time and is shared
        /// process-wide.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Display order for the hanger rules. It reuses the rule parameter name constants, so
        /// renaming one of those also renames its entry here.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = 
        [
            "LayoutRule", 
            "LayoutRuleValue", 
            "Justification", 
            "SEExtension", 
            "SEExtensionOption", 
            "Offset", 
            ConnectionType_RuleParameterName,
            ConnectionDirection_RuleParameterName,
            Connect2Category_RuleParameterName,
            IntersectionCategory_RuleParameterName,
            IntersectionFamilyType_RuleParameterName,
        ];
    }
}
