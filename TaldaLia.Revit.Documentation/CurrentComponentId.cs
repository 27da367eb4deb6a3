namespace TaldaLia.Revit.Documentation
{
    /// <summary>
    /// Holds the current component id
    /// </summary>
    class CurrentComponentId
    {
        /// <summary>
        /// Id used to find this component in both the package definition and the installed package.
        /// </summary>
        public static string Id = "94EE1939-9A6A-4BB3-A348-63454132508E";
    }
}
