// Stand-in for what the commands of the suite's other products share: run the settings action, print the command's name.
using System;
using Autodesk.Revit.UI;

namespace TaldaLia.Stubs
{
    public abstract class ProductCommand
    {
        private readonly string _detail;

        /// <param name="detail">What the command was created with (a settings path, an option); printed after its name.</param>
        protected ProductCommand(string detail = null)
        {
            _detail = detail;
        }

        /// <summary>
        /// Runs the settings action, then prints "Name started[: detail]".
        /// </summary>
        protected Result Run(Action setSettings = null)
        {
            setSettings?.Invoke();
            Report();

            return Result.Succeeded;
        }

        private void Report()
        {
            Console.WriteLine(GetType().Name + " started" + (_detail == null ? "" : ": " + _detail));
        }
    }

    /// <summary>
    /// Base of the Smart Sheets and Smart Dimensions commands.
    /// </summary>
    public abstract class LicensedCommand : ProductCommand
    {
        public bool CheckForLicence { get; set; }

        public Result Start(UIApplication uiApp)
        {
            return Run();
        }
    }
}
