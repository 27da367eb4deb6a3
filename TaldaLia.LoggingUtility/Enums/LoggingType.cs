/*
 * Logging levels as enum values, each tagged with an upper-case text label through
 * DescriptionAttribute.
 */
using System.ComponentModel;

namespace TaldaLia.LoggingUtility.Enums;

public enum LoggingType
{
    /// <summary>
    /// Empty is the zero value, so an unassigned LoggingType defaults to it.
    /// </summary>
    [Description("EMPTY")]             Empty = 0,
    [Description("DEBUG")]             Debug = 1,
    [Description("ERROR")]             Error = 2,
    [Description("SOFT ERROR")]        SoftError = 3,
    [Description("HARD ERROR")]        HardError = 4,
}
