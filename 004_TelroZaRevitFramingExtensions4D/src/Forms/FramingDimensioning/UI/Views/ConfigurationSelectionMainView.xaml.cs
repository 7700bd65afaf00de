/*
 * A modal dialog that loads WPF early, builds its XAML, lets an injected initializer adjust the
 * window, then binds the view model. When the view model raises Close, the window unsubscribes,
 * sets DialogResult and closes; a user close also unsubscribes. Both handlers cast DataContext to
 * ConfigurationSelectionMainViewModel, so the model passed in must be of that type.
 */
using TelroZa.Common.UI.ViewInitialization;
using TelroZa.Common.UI.ViewInitialization.ViewInitiliazers;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TelroZa.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Uses an initializer that leaves the window as built.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            //Preload. Essto es para cargar el main modal. El preload de magangment se realiza en collapsemainview
            Preloader.Load();


            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
            // The result passed by the view model becomes what ShowDialog returns.
            DialogResult = result;
            Close();
        }
    }
}
