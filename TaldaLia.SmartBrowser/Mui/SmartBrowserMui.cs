using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// multilanguage code, content, resource
/// </summary>
namespace TaldaLia.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// multilanguage code, resource data for the executing assembly
    /// </summary>
    /// <param name="mlCode"></param>
    /// <param name="defaultValue"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(
        string mlCode,
        string defaultValue = ""
        )
    {
        // Text comes from this library's own resources, whichever assembly calls, unlike the
        // overload with arguments, which reads the caller's.
        return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }

    /// <summary>
    /// multilanguage code, resource data for the calling assembly, replacing placeholders with the given arguments
    /// </summary>
    /// <param name="name"></param>
    /// <param name="arguments"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments)
    {
        // NoInlining keeps this method its own stack frame, so GetCallingAssembly returns the
        // caller's assembly, whose resources supply the text.
        return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
    }

    public static void SetControlsText(Control container)
    {
        Ac.Mui.Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
    public SmartBrowserMuiHack(
    )
    {
    }
}
