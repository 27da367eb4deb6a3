using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using TaldaLia.Revit.Documentation.UI.ViewModels;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using System;

namespace TaldaLia.Revit.Documentation.Commands
{
    /// <summary>
    /// Opens a menu panel as cAssemblyViewsMainView does, and closes it when run again while it is
    /// open. The close action is static per panel type, so each panel closes only itself.
    /// </summary>
    internal abstract class cMenuPanelMainView<TVm> : cAssemblyViewsMainView where TVm : IMovableMenuViewMainVM
    {
        static Action _panelClose;

        protected abstract bool Disposed { get; }

        protected abstract TVm CreateVm(UIApplication uiApp);

        protected virtual void SetOpenAsyncView(TVm vm, OpenAsyncCollapsableSubView openAsyncView)
        {
        }

        public override Result Start(UIApplication uiApp)
        {
            if (Disposed)
            {
                var vm = CreateVm(uiApp);
                var openAsyncView = new OpenAsyncCollapsableSubView(uiApp, vm);
                _panelClose = openAsyncView.Close;
                SetOpenAsyncView(vm, openAsyncView);
                return openAsyncView.Start(uiApp, vm, true, 0);
            }
            _panelClose?.Invoke();
            _panelClose = null;
            return Result.Failed;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class cViewsMainView : cMenuPanelMainView<ViewsViewModel>
    {
        protected override bool Disposed => ViewsViewModel.Disposed;

        protected override ViewsViewModel CreateVm(UIApplication uiApp) => new ViewsViewModel(FramingSettingsPathsInjectorCLT);
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class cPredefinedDimensionsMainView : cMenuPanelMainView<PredefinedDimensionsViewModel>
    {
        protected override bool Disposed => PredefinedDimensionsViewModel.Disposed;

        protected override PredefinedDimensionsViewModel CreateVm(UIApplication uiApp) => new PredefinedDimensionsViewModel(uiApp, FramingSettingsPathsInjectorCLT);
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class cQuickDimensionsMainView : cMenuPanelMainView<QuickDimensionsViewModel>
    {
        protected override bool Disposed => QuickDimensionsViewModel.Disposed;

        protected override QuickDimensionsViewModel CreateVm(UIApplication uiApp) => new QuickDimensionsViewModel(FramingSettingsPathsInjectorCLT);

        protected override void SetOpenAsyncView(QuickDimensionsViewModel vm, OpenAsyncCollapsableSubView openAsyncView) => vm.MyOpenAsyncView = openAsyncView;
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class cImagesMainView : cMenuPanelMainView<ImagesViewModel>
    {
        protected override bool Disposed => ImagesViewModel.Disposed;

        protected override ImagesViewModel CreateVm(UIApplication uiApp) => new ImagesViewModel(FramingSettingsPathsInjectorCLT);
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    internal class cSheetsMainView : cMenuPanelMainView<SheetsViewModel>
    {
        protected override bool Disposed => SheetsViewModel.Disposed;

        protected override SheetsViewModel CreateVm(UIApplication uiApp) => new SheetsViewModel(FramingSettingsPathsInjectorCLT);

        protected override void SetOpenAsyncView(SheetsViewModel vm, OpenAsyncCollapsableSubView openAsyncView) => vm.MyOpenAsyncView = openAsyncView;
    }
}
