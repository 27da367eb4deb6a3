using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

/// <summary>
/// Plays Revit's part: reads the add-in's manifest, loads the assembly that it names, runs the
/// command named on the command line and prints its Result and message. With no name, lists the
/// manifest's commands.
/// </summary>
internal static class Program
{
    private static void Main(string[] args)
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        var addIns = XElement.Load(Path.Combine(folder, "TaldaLia.Revit.Documentation.addin")).Elements("AddIn").ToList();
        if (args.Length == 0)
        {
            addIns.ForEach(addIn => Console.WriteLine((string)addIn.Element("FullClassName")));
            return;
        }

        var manifest = addIns.First(addIn => ((string)addIn.Element("FullClassName")).Split('.').Last() == args[0] || (string)addIn.Element("FullClassName") == args[0]);
        Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, (string)manifest.Element("Assembly")));
        var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType((string)manifest.Element("FullClassName")), true);

        var application = new Autodesk.Revit.ApplicationServices.Application(Environment.UserName, "2026");
        var uiApp = new UIApplication(application, new Document(), new AddInId(new Guid((string)manifest.Element("AddInId"))));
        string message = "";
        Result result = command.Execute(new ExternalCommandData(uiApp), ref message, new ElementSet());
        Console.WriteLine("Result: " + result);
        Console.WriteLine("Message: " + message);
    }
}
