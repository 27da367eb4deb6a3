// Stand-in for Autodesk Revit's UI API (RevitAPIUI): the command interface and the application objects that the host hands to a command.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
        }

        public UIApplication Application { get; }
    }

    public class UIApplication
    {
        public UIApplication(ApplicationServices.Application application, Document activeDocument, AddInId activeAddInId)
        {
            Application = application;
            ActiveUIDocument = new UIDocument(activeDocument);
            ActiveAddInId = activeAddInId;
        }

        public ApplicationServices.Application Application { get; }

        public UIDocument ActiveUIDocument { get; }

        public AddInId ActiveAddInId { get; }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
    }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum RegenerationOption
    {
        Manual = 1
    }

    public enum TransactionMode
    {
        Manual = 1,
        ReadOnly = 2
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public Application(string loginUserId, string versionNumber)
        {
            LoginUserId = loginUserId;
            VersionNumber = versionNumber;
        }

        public string LoginUserId { get; }

        public string VersionNumber { get; }
    }
}
