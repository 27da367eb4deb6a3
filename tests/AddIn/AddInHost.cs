using System;
using System.IO;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TaldaLia.Revit.Documentation.Commands;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;

namespace TaldaLia.Revit.Documentation.Tests.AddIn
{
    /// <summary>
    /// A Revit stand-in and the user's application data in a temporary folder (Mono reads XDG_CONFIG_HOME at each call);
    /// starts commands behind the licence, through Core's private StartProtected.
    /// </summary>
    public sealed class AddInHost : IDisposable
    {
        private readonly string _configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public AddInHost()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        }

        public string Folder { get; } = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public string SettingsRoot => Path.Combine(Folder, "G29", "DOC2026");

        public string UserSettings => Path.Combine(SettingsRoot, "DOC2026 User Settings");

        public UIApplication UiApp { get; } = new UIApplication(new Autodesk.Revit.ApplicationServices.Application("user", "2026"), new Document(), new AddInId(Guid.NewGuid()));

        internal Core.Core Core { get; private set; }

        /// <summary>
        /// Runs the command (by default one that does nothing) as Execute would past the licence; returns what it printed.
        /// </summary>
        internal string Start(ICommandStart command = null)
        {
            Core = new Core.Core(UiApp, command ?? new Idle());
            if (command is cAssemblyViewsMainView panelCommand)
            {
                panelCommand.FramingSettingsPathsInjectorCLT = Core;
            }

            return Capture(() => typeof(Core.Core).GetMethod("StartProtected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Core, null));
        }

        public static string Capture(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }

            return output.ToString();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _configHome);
            Directory.Delete(Folder, true);
        }

        private class Idle : ICommandStart
        {
            public Result Start(UIApplication uiApp) => Result.Succeeded;
        }
    }
}
