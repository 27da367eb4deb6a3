using System;
using System.Windows.Forms;

namespace TaldaLia.LoggingUtility.ExceptionHandlingForms;

/// <summary>
/// Shows an exception to the user in a Windows Forms message: its message, then its details.
/// </summary>
public static class ExceptionHandler
{
    public static void Show(Exception exception)
    {
        MessageBox.Show(exception.Message + Environment.NewLine + Environment.NewLine + exception, exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
