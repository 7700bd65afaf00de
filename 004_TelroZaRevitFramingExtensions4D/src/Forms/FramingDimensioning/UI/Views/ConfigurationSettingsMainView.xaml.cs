/*
 * A modal settings dialog whose view model closes it by raising Close with a result. If the user
 * closes the window directly, the Closing handler unsubscribes from the model, tells the model to
 * close with false, sets the result to false and clears DataContext.
 */
using TelroZa.Common.UI.ViewInitialization;
using TelroZa.Common.UI.ViewInitialization.ViewInitiliazers;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Both subscriptions are removed before CloseView(false) runs, so a Close event raised
            // by the model cannot loop back into this window.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            // Clearing DataContext detaches all bindings from the view model after the dialog
            // ends.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // With ViewClosing removed first, the Close call below does not run the user-close
            // path, which would otherwise overwrite the result with false.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
