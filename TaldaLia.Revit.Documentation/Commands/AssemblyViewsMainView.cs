/*
 * Defines the Revit external commands for the assembly views tool, all of which go through one
 * base class. Its Execute builds a Core object, passes itself in as the ICommandStart callback,
 * and returns whatever result Core ends up with. Core does its startup work and then calls back
 * into Start. The base Start opens or closes the main view as a toggle, while each derived command
 * overrides Start to run one view-model action directly. One static close delegate is shared by
 * all these classes, so a later launch can close a view an earlier launch opened.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TaldaLia.Revit.Documentation.Core;
using TaldaLia.Revit.Documentation.UI.ViewModels;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;
using System;

namespace TaldaLia.Revit.Documentation.Commands
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class cAssemblyViewsMainView : IExternalCommand, ICommandStart
    {
        /// <summary>
        /// Holds the Core instance that Execute creates; GetVm hands it to every new view model, so
        /// it must be set before Core.Start calls back into Start.
        /// </summary>
        public Core.FramingSettingsPathsInjector FramingSettingsPathsInjectorCLT = null;

        /// <summary>
        /// Static, so one slot is shared by the base command and every derived command; it holds
        /// Close of the view last opened by the base Start and is cleared once called.
        /// </summary>
        static Action _viewClose;

        /// <summary>
        /// The field is assigned before core.Start because the callback chain Core.Start,
        /// StartProtected, Start, GetVm reads it; core.Result is read only after Start returns.
        /// </summary>
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var core = new Core.Core(commandData.Application, this);
            FramingSettingsPathsInjectorCLT = core;
            core.Start();
            return core.Result;
        }

        /// <summary>
        /// Toggles on the static AssemblyViewsViewModel.Disposed flag: when true, a new view model
        /// and collapsible view are created and started, and the view's Close is remembered;
        /// otherwise the stored delegate, if any, is called and cleared and Failed is returned
        /// without opening anything.
        /// </summary>
        public virtual Result Start(UIApplication uiApp)
        {

            if (AssemblyViewsViewModel.Disposed)
            {
                var vm = GetVm();
                var openAsyncView = new OpenAsyncCollapsableSubView(uiApp, vm);
                _viewClose = openAsyncView.Close;
                // The view model is linked to its view before the view is started.
                vm.MyOpenAsyncView = openAsyncView;
                return openAsyncView.Start(uiApp, vm, true, 0);
            }
            else
            {
                if (_viewClose != null)
                {
                    _viewClose();
                    _viewClose = null;
                }
                return Result.Failed;
            }
        }
        /// <summary>
        /// Each call builds a fresh view model around the stored Core; derived commands pass true,
        /// the base Start passes nothing and so gets false.
        /// </summary>
        protected AssemblyViewsViewModel GetVm(bool ignoreDispose = false)
        {
            return new AssemblyViewsViewModel(FramingSettingsPathsInjectorCLT, ignoreDispose);
        }
    }

    /// <summary>
    /// Each derived command below replaces the toggle with one action on a fresh view model and
    /// returns Succeeded whatever that action does.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class CreateAssemblies : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).CreateAssemblies(uiApp);
            return Result.Succeeded;
        }
    }
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class AssembliesConfiguration : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).AssembliesConfiguration(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class UpdateAssemblies : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).UpdateAssemblies(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class UpdateAssembliesPartially : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).UpdateAssembliesPartially(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class UpdateBySDC : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).UpdateBySDC(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class RecalculateAssemblies : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).RecalculateAssemblies(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class AutoCreateAssemblies : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).AutoCreateAssemblies(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class ManageAssemblies : cAssemblyViewsMainView
    {
        /// <summary>
        /// Unlike the other derived commands, this one attaches a collapsible view before calling
        /// its action and does not store its Close in the shared delegate, so the base toggle
        /// cannot close it.
        /// </summary>
        public override Result Start(UIApplication uiApp)
        {
            var vm = GetVm(true);
            vm.MyOpenAsyncView = new OpenAsyncCollapsableSubView(uiApp, vm);
            vm.ManageAssemblies(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class ModifySDCByInstance : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).ModifySDCByInstance(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class SaveSDCFromAssembly : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).SaveSDCFromAssembly(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class EditConfiguration : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).EditConfiguration(uiApp);
            return Result.Succeeded;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class ChangeConfiguration : cAssemblyViewsMainView
    {
        public override Result Start(UIApplication uiApp)
        {
            GetVm(true).ChangeConfiguration(uiApp);
            return Result.Succeeded;
        }
    }

}
