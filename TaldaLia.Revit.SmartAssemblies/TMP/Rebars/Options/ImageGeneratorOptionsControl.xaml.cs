/*
 * Code-behind for a WPF user control whose only logic is a constructor that loads the control's
 * content from its XAML markup.
 */
using System.Drawing;
using System.Windows.Controls;
using Size = System.Drawing.Size;
using System.Windows;
using MessageBox = System.Windows.MessageBox;
using TaldaLia.Common;
using TaldaLia.Survey;
using Autodesk.Revit.DB;
using TaldaLia.Licensing;
using TaldaLia.DataAnalytics;
using System.Drawing.Printing;
using CheckBox = System.Windows.Controls.CheckBox;
using Color = System.Drawing.Color;

namespace TaldaLia.Revit.SmartAssemblies.TMP.Rebars.Options
{
    /// <summary>
    /// Interaction logic for ImageGeneratorOptionsControl.xaml
    /// </summary>
    public partial class ImageGeneratorOptionsControl : UserControl
    {
        public ImageGeneratorOptionsControl()
        {
            // InitializeComponent must run before any named element from the markup is touched;
            // without it the control shows nothing and those element fields stay null.
            this.InitializeComponent();
        }
    }
}
