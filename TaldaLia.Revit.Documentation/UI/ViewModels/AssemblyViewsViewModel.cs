/*
 * Builds a movable menu panel whose entries are TaskAction objects, each pairing a localized
 * label, a group key, a tooltip, an icon and its size with a handler method of this class. When an
 * entry is chosen, its handler creates a new command object and starts it with the UIApplication.
 * For most commands it also passes a delegate to the injected settings-path setter, so the command
 * itself decides when the path is applied. A static flag shared by every instance marks whether a
 * panel is open: the constructor sets it and Dispose clears it. The manage entry instead opens a
 * sub-view through MyOpenAsyncView, which must be assigned before that entry is used.
 */
using Ac.Mui;
using TaldaLia.Revit.Documentation.Core;
using TaldaLia.Revit.Documentation.Commands;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;
using TaldaLia.Revit.SmartAssemblies.Commands;
using TaldaLia.Wpf.Controls;
using TaldaLia.Wpf.Controls.CustomControls.ToolTips;
using TaldaLia.Wpf.Extensions;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Text;

namespace TaldaLia.Revit.Documentation.UI.ViewModels
{
    /// <summary>
    /// Menu panel listing the assembly and sheet commands; each entry forwards to a command object
    /// with the shared settings path.
    /// </summary>
    class AssemblyViewsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Held for the panel's lifetime and used only as the source of the settings-path setter
        /// delegates handed to commands. The AssembliesConfiguration, Disassemble and
        /// ManageAssemblies handlers never read it. A null value here is accepted by the
        /// constructor and fails only when a handler that reads it runs.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        /// <summary>
        /// Static, so the flag is shared by all instances and reports whether any panel is still
        /// open; it starts true, meaning no panel is open.
        /// </summary>
        private static bool _disposed = true;

        /// <summary>
        /// Nothing in this class assigns it, so it has to be set from outside after construction;
        /// until then ManageAssemblies throws a NullReferenceException once its guard passes.
        /// </summary>
        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
        /// <summary>
        /// Set by the constructor from the localized string; the public setter lets the host
        /// replace it afterwards.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Read by callers to decide whether a new panel may be opened; any instance's Dispose
        /// clears it for all.
        /// </summary>
        public static bool Disposed { get => _disposed; }
        /// <summary>
        /// Releases no resources and leaves the injector and MyOpenAsyncView untouched; its only
        /// effect is on the shared flag, and repeated calls just set true again.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }
        /// <summary>
        /// Besides the rule in the existing comment, passing true also overwrites a false left by
        /// an earlier instance that has not been disposed, so Disposed then reads true while that
        /// panel is still open.
        /// </summary>
        public AssemblyViewsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Removes only CRLF pairs so the title shows on one line; for example
            // "Assembly\r\nViews" becomes "AssemblyViews", while a lone "\n" would stay in the
            // text.
            Title = Localization.GetString("cAssemblyViewsMainView").Replace("\r\n", "");
            // Marks the panel as open unless ignoreDispose is set, in which case Disposed stays
            // true and another panel can still be opened.
            _disposed = ignoreDispose;
            // The instance is not kept; only the side effects of constructing Preload are used.
            var preload = new Preload();
        }

        /// <summary>
        /// Order of the yields is the order of the menu entries. The third argument groups entries
        /// ("0" for commands, "1" for project setup), and the last argument must match the icon
        /// size in the resource file name, 32 or 16.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // Each handler is passed as a method group, so it is bound to this instance and runs
            // only when its entry is chosen. Because this is an iterator, no TaskAction is built
            // and no localized string is looked up until the sequence is enumerated, and each
            // enumeration builds a new set.
            yield return new TaskAction(CreateAssemblies, Localization.GetString("CreateAssemblies"), "0", new CustomTooltip(Localization.GetString("CreateAssemblies"), Localization.GetString("CreateAssembliesTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/1._Create_Assemblies32.png", "32");
            yield return new TaskAction(AssembliesConfiguration, Localization.GetString("AssembliesConfiguration"), "0", new CustomTooltip(Localization.GetString("AssembliesConfiguration"), Localization.GetString("AssembliesConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/2._Assemblies_Configuration32.png", "32");
            // This entry and the next share the same icon file, so the two update commands differ
            // on screen only by label and tooltip.
            yield return new TaskAction(UpdateAssemblies, Localization.GetString("UpdateAssemblies"), "0", new CustomTooltip(Localization.GetString("UpdateAssemblies"), Localization.GetString("UpdateAssembliesTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/3.Update_Assemblies16.png", "16");
            yield return new TaskAction(UpdateAssembliesPartially, Localization.GetString("UpdateAssembliesPartially"), "0", new CustomTooltip(Localization.GetString("UpdateAssembliesPartially"), Localization.GetString("UpdateAssembliesPartiallyTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/3.Update_Assemblies16.png", "16");
            yield return new TaskAction(UpdateBySDC, Localization.GetString("UpdateBySDC"), "0", new CustomTooltip(Localization.GetString("UpdateBySDC"), Localization.GetString("UpdateBySDCTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/4._Update_by_Configuration16.png", "16");
            yield return new TaskAction(RecalculateAssemblies, Localization.GetString("RecalculateAssemblies"), "0", new CustomTooltip(Localization.GetString("RecalculateAssemblies"), Localization.GetString("RecalculateAssembliesTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/5._Recalcualte_Assemblies16.png", "16");
            yield return new TaskAction(AutoCreateAssemblies, Localization.GetString("AutoCreateAssemblies"), "0", new CustomTooltip(Localization.GetString("AutoCreateAssemblies"), Localization.GetString("AutoCreateAssembliesTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/6._Auto_Create_Assemblies16.png", "16");
            // Uses a 32 icon like the first two entries; its handler differs from the others by
            // opening a sub-view rather than starting a command object.
            yield return new TaskAction(ManageAssemblies, Localization.GetString("ManageAssemblies"), "0", new CustomTooltip(Localization.GetString("ManageAssemblies"), Localization.GetString("ManageAssembliesTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/7._Manage_Assemblies32.png", "32");
            yield return new TaskAction(ModifySDCByInstance, Localization.GetString("ModifySDCByInstance"), "0", new CustomTooltip(Localization.GetString("ModifySDCByInstance"), Localization.GetString("ModifySDCByInstanceTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/8._Modify_Configuration_By_Instance16.png", "16");
            yield return new TaskAction(SaveSDCFromAssembly, Localization.GetString("SaveSDCFromAssembly"), "0", new CustomTooltip(Localization.GetString("SaveSDCFromAssembly"), Localization.GetString("SaveSDCFromAssemblyTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/9._Save_Configuration_From_Assembly16.png", "16");
            yield return new TaskAction(EditConfiguration, Localization.GetString("EditConfiguration"), "0", new CustomTooltip(Localization.GetString("EditConfiguration"), Localization.GetString("EditConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/10._Edit_Configuration16.png", "16");
            yield return new TaskAction(ChangeConfiguration, Localization.GetString("ChangeConfiguration"), "0", new CustomTooltip(Localization.GetString("ChangeConfiguration"), Localization.GetString("ChangeConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/11._Change_Configuration16.png", "16");
            yield return new TaskAction(Disassemble, Localization.GetString("Disassemble"), "0", new CustomTooltip(Localization.GetString("Disassemble"), Localization.GetString("DisassembleTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/12._Disasseble16.png", "16");
            // Last entry of group "0"; the project setup entries follow.
            yield return new TaskAction(OpenSheetForSelectedAssembly, Localization.GetString("OpenSheetForSelectedAssembly"), "0", new CustomTooltip(Localization.GetString("OpenSheetForSelectedAssembly"), Localization.GetString("OpenSheetForSelectedAssemblyTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/13._Open_Sheet_For_Selected_Assembly16.png", "16");
            // Entries from here on are placed in group "1", apart from the assembly commands
            // above.
            yield return new TaskAction(cTemplateProjectLocation, Localization.GetString("cTemplateProjectLocation"), "1", new CustomTooltip(Localization.GetString("cTemplateProjectLocation"), Localization.GetString("cTemplateProjectLocationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/14._Template_Project_Location16.png", "16");
            yield return new TaskAction(cTransferStandards, Localization.GetString("cTransferStandards"), "1", new CustomTooltip(Localization.GetString("cTransferStandards"), Localization.GetString("cTransferStandardsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/15._Transfer_Project_Standards_From_Template_Project16.png", "16");
            yield return new TaskAction(cTransferAnnotations, Localization.GetString("cTransferAnnotations"), "1", new CustomTooltip(Localization.GetString("cTransferAnnotations"), Localization.GetString("cTransferAnnotationsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/16._Transfer_Annotations16.png", "16");
            yield return new TaskAction(cDynamicAssembliesUpdate, Localization.GetString("cDynamicAssembliesUpdate"), "1", new CustomTooltip(Localization.GetString("cDynamicAssembliesUpdate"), Localization.GetString("cDynamicAssembliesUpdateTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/2AssemblyViews/17._Dynamic_Assemblies_Update16.png", "16");
        }
        #region execute commands

        /// <summary>
        /// Most commands receive the smart assemblies settings path setter so they read their
        /// settings from the injected location; the returned Result is not used.
        /// </summary>
        public void CreateAssemblies(UIApplication uiApp)
        {
            // A new command object is created on each click, so no command state carries over
            // between runs. The setter is passed without being called, which leaves it to the
            // command whether and when to invoke it.
            new cCreateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        /// <summary>
        /// This command and Disassemble run through StartExecute and do not take the settings path.
        /// </summary>
        public void AssembliesConfiguration(UIApplication uiApp)
        {
            new cAssembliesConfiguration().StartExecute(uiApp);
        }

        /// <summary>
        /// Same pattern as CreateAssemblies, with only the command type changed. The settings
        /// location for this and the other path-taking handlers therefore follows the single setter
        /// on the injector.
        /// </summary>
        public void UpdateAssemblies(UIApplication uiApp)
        {
            new cUpdateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        
        public void UpdateAssembliesPartially(UIApplication uiApp)
        {
            new cUpdateAssembliesPartially().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        
        public void UpdateBySDC(UIApplication uiApp)
        {
            new cUpdateByDefaultConfiguration().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        
        public void RecalculateAssemblies(UIApplication uiApp)
        {
            new cUpdateRecalculate().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void AutoCreateAssemblies(UIApplication uiApp)
        {
            new cAutoCreateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        /// <summary>
        /// Opens the manage view only when no ManageAssembliesAsyncVM is open, which prevents a
        /// second copy; MyOpenAsyncView must be set before this runs.
        /// </summary>
        public void ManageAssemblies(UIApplication uiApp)
        {
            // Checks the static flag of ManageAssembliesAsyncVM, not this class's own flag. When
            // that view is already open, the click does nothing and shows no message.
            if (ManageAssembliesAsyncVM.Disposed)
            {
                // Built only after the check passes, so no second view model is created while one
                // is open; uiApp goes both to the view model and to Start.
                var newVM = new ManageAssembliesAsyncVM(uiApp);
                // If MyOpenAsyncView is still null, this line throws after newVM has already been
                // constructed.
                MyOpenAsyncView.Start(uiApp, newVM);
            }
        }

        public void ModifySDCByInstance(UIApplication uiApp)
        {
            new cModifyByInstance().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void SaveSDCFromAssembly(UIApplication uiApp)
        {
            new cSaveConfigurationFromAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void EditConfiguration(UIApplication uiApp)
        {
            new cOpenAssInstanceConfig().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void ChangeConfiguration(UIApplication uiApp)
        {
            new cChangeWDCTo().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void Disassemble(UIApplication uiApp)
        {
            new cDisassemble().StartExecute(uiApp);
        }

        public void OpenSheetForSelectedAssembly(UIApplication uiApp)
        {
            new cOpenAssemblySheetView().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void cTemplateProjectLocation(UIApplication uiApp)
        {
            // Grouped under project setup in the menu, but started exactly like the assembly
            // commands, with the same smart assemblies path setter.
            new cRevitTemplateFilePathConfiguration().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void cTransferStandards(UIApplication uiApp)
        {
            new cTransferProjectStandarts().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void cTransferAnnotations(UIApplication uiApp)
        {
            new cLoadAnnotationSymbols().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void cDynamicAssembliesUpdate(UIApplication uiApp)
        {
            // The cDynamicAssembliesUpdate entry maps to cShowToolConfig; the link from menu entry
            // to command type exists only in these handler bodies.
            new cShowToolConfig().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        #endregion
    }
}
