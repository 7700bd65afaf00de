/*
 * A modal dimension-configuration dialog tied to its view model in both directions: the model's
 * Close event sets the result and closes the window, while a user close tells the model
 * CloseView(false) and clears DataContext. Preloading WPF, the XAML, the injected initializer and
 * DataContext are set up in that order. The model's Load runs once, on the first Loaded event.
 */
using TelroZa.Common.UI.ViewInitialization;
using TelroZa.Common.UI.ViewInitialization.ViewInitiliazers;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TelroZa.Wpf.Preload;
using System;
using System.ComponentModel;
using System.Windows;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            // Loaded can fire again whenever the window re-enters the visual tree, so the handler
            // removes itself.
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // ViewClosing is removed before Close so the result given by the model is not replaced
            // by false.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        /// <summary>
        /// Runs after layout with DataContext already set, so the model can fill the bound
        /// controls.
        /// </summary>
        private void Load(object sender, EventArgs args)
        {
            //Solamente debe ejecutarse la primera vez.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
