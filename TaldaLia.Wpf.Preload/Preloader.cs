/*
 * Makes the runtime load several WPF and support assemblies early by creating one type from each
 * and making one static call, discarding all results.
 */
namespace TaldaLia.Wpf.Preload;

public static class Preloader
{
  /// <summary>
  /// Creating each instance loads its assembly and runs the type's static initialization, so every
  /// load happens here, in listing order.
  /// </summary>
  public static void Load()
  {
    // TaldaLia.Wpf.Extensions
    new Wpf.Extensions.WpfStylesPreload();

    // TaldaLia.Wpf.Styles
    new Styles.WpfStylesPreload();
    
    
    // TaldaLia.Wpf.Controls
    new Controls.Preload();

    // TaldaLia.Wpf.Common
    new Common.Preload(); 


    // Ac.WpfControls
    new Ac.WpfControls.IntegerUpDown();


    // TaldaLia.TreeListViewControl
    new TaldaLia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();


    // TaldaLia.HelpWindow
    new TaldaLia.HelpWindow.ToolTipModlessWindow.HelpItem();


    // TaldaLia.Microsoft.Xaml.Behaviors
    new TaldaLia.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();


    // TaldaLia.DataAnalytics
    TaldaLia.DataAnalytics.TelemetryEvent.Create("dummy","dummy");
  }
}
