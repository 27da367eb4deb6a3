/*
 * A window that, once loaded, can move itself to the mouse position and then tells its view model,
 * when that is a ViewModelBase, that the view has loaded. CloseView and the Closed handler both
 * detach CloseView from the view model's Close event, so whichever way the window ends, no handler
 * is left behind.
 */
using System;
using System.Windows;
using TaldaLia.Wpf.Preload;
using TaldaLia.Wpf.Extensions.Base;
using TaldaLia.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using TaldaLia.Common.UI;

namespace TaldaLia.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvWithRepositoryView.xaml
    /// </summary>
    public partial class ItemsMappingDgvWithRepositoryView : Window
    {
        /// <summary>
        /// Set once by the constructor and read only in the Loaded handler.
        /// </summary>
        private bool _setlocationByMouse;

        public ItemsMappingDgvWithRepositoryView(bool setlocationByMouse)
        {
            Preloader.Load();
            InitializeComponent();
            this._setlocationByMouse = setlocationByMouse;
            this.Loaded += this.OptionsMainView_Loaded;
            this.Closed += this.OptionsMainView_Closed;
        }

        private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
        {
            if (_setlocationByMouse)
                WindowStateSettingsHelper.SetFormLocationByMouse(this);
            (this.DataContext as ViewModelBase)?.ViewLoaded();
        }

        public void CloseView(bool dialogResult)
        {
            try
            {
                // Any exception here or below is swallowed, and the steps after the throwing line
                // are skipped.
                this.DialogResult = dialogResult;
                if (this.DataContext is ViewModelBase viewModel)
                    viewModel.Close -= this.CloseView;
                // Removed first so the Closed handler does not repeat the unsubscription when
                // Close raises Closed.
                this.Closed -= this.OptionsMainView_Closed;
                this.Close();
            }
            catch
            {
            }
        }

        private void OptionsMainView_Closed(object sender, EventArgs e)
        {
            if (this.DataContext is ViewModelBase viewModel)
                viewModel.Close -= this.CloseView;
        }
    }
}
