// Stand-in for the panel framework of the maker's Framing Dimensioning plugin: menu entries, the panel host (which prints the panel), and the action executor.
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Wpf.Controls.CustomControls.ToolTips;

namespace TaldaLia.Revit.FramingDimensioning.Plugin.Starts
{
    public interface ICommandStart
    {
        Result Start(UIApplication uiApp);
    }
}

namespace TaldaLia.Revit.FramingDimensioning.Common.Executors
{
    public interface IMovableMenuViewMainVM
    {
        string Title { get; }

        IEnumerable<TaskAction> CreateTaskActions();
    }

    /// <summary>
    /// One menu entry: the action that it runs, its label and its group.
    /// </summary>
    public class TaskAction
    {
        public TaskAction(Action<UIApplication> action, string label, string group, CustomTooltip tooltip, string imageUri, string size)
        {
            Action = action;
            Label = label;
            Group = group;
        }

        public Action<UIApplication> Action { get; }

        public string Label { get; }

        public string Group { get; }
    }
}

namespace TaldaLia.Revit.FramingDimensioning.Plugin.Providers
{
    /// <summary>
    /// The panel host. Started with a menu's view model it prints the menu's title and then one line per entry
    /// ("  group label"); with any other view model it prints that view model's type name.
    /// </summary>
    public class OpenAsyncCollapsableSubView
    {
        private readonly HashSet<object> _viewModels = new HashSet<object>();

        public OpenAsyncCollapsableSubView(UIApplication uiApp, object viewModel)
        {
            _viewModels.Add(viewModel);
        }

        public Result Start(UIApplication uiApp, object viewModel, bool collapsable, int position)
        {
            return Start(uiApp, viewModel);
        }

        public Result Start(UIApplication uiApp, object viewModel)
        {
            _viewModels.Add(viewModel);
            if (viewModel is IMovableMenuViewMainVM menu)
            {
                Console.WriteLine(menu.Title);
                foreach (TaskAction entry in menu.CreateTaskActions())
                {
                    Console.WriteLine("  " + entry.Group + " " + entry.Label);
                }
            }
            else
            {
                Console.WriteLine(viewModel.GetType().Name);
            }

            return Result.Succeeded;
        }

        /// <summary>
        /// Disposes every view model shown in this host, so that its panel can open again.
        /// </summary>
        public void Close()
        {
            foreach (object viewModel in _viewModels)
            {
                (viewModel as IDisposable)?.Dispose();
            }
        }
    }
}

namespace TaldaLia.Common.Excecutors.Implementations
{
    public class ActionExecutor
    {
        public ActionExecutor(UIApplication uiApp)
        {
        }
    }
}
