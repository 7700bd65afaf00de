/*
 * Hosts an async main view model in a window that toggles between its measured starting width and
 * a fixed narrow width of 59. The first resize with a nonzero previous width records the width,
 * switches sizing to height-only so width stays put, and applies any collapse requested earlier
 * through SetStartAsCollapsed. A collapse button from the control template flips the width, arrow
 * icon and title. When the native window exists, it asks DWM not to round the corners and hides
 * the minimize and maximize buttons.
 */
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TelroZa.Wpf.Extensions;
using TelroZa.Wpf.Preload;
using TelroZa.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Stays 0 until the first real resize, which is how OnWindowSizeChanged tells that its
        /// one-time setup has not yet run.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// IsCollapsed compares against this with a tolerance of 1, but the collapse button
        /// compares exactly.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Remembers a collapse requested before the start width was captured, so the setup can
        /// apply it again afterwards.
        /// </summary>
        private bool _startCollapsed = false;
        /// <summary>
        /// Values passed by reference to DwmSetWindowAttribute, and backed by int so the data size
        /// is 4 bytes.
        /// </summary>
        private enum DwmWindowCornerPreference : int
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3,
        }
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;

            // Wpf initialization is a bit long!
            // If we can trigger it early we'll gain near 1 second in startup time!
            Preloader.Load();

            InitializeComponent();

            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var v = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // The returned HRESULT is discarded, so a failure is silent and the window keeps its
            // default corners.
            _ = DwmSetWindowAttribute(hwnd, 33, ref v, 4);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The sender sits inside the window's control template, so its TemplatedParent is the
            // window itself, and the cast throws if this handler is wired anywhere else.
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double width_after = e.NewSize.Width;
            double width_before = e.PreviousSize.Width;

            // The initial layout pass has a zero previous size, so the setup waits for the next
            // resize, when the width is real.
            if (_widthOnStart == 0 && width_before != 0)
            {
                _widthOnStart = width_after;
                // Limiting SizeToContent to height stops WPF from sizing the width to the content,
                // so the collapsed width and the restored width both stick.
                SizeToContent = SizeToContent.Height;
                Width = width_after;

                // The setup just set Width back to the measured width, so a collapse requested
                // earlier is applied again here, and the flag is then cleared so it runs only
                // once.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // If the template has no such button, the window simply cannot be toggled.
            var collabpseButton = GetTemplateChild("btnCollapse");
            if (collabpseButton is not null)
            {
                Button btnCollapse = (Button)collabpseButton;
                btnCollapse.Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Collapses at once, and also raises the flag so that OnWindowSizeChanged collapses again
        /// after it has recorded the full width.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var collabpseButton = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;
            if (collabpseButton is not null)
            {
                Button btnCollapse = (Button)collabpseButton;
                XamlImage icon = (XamlImage)btnCollapse.Content;
                icon.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                Button btnCollapse = (Button)sender;
                XamlImage icon = (XamlImage)btnCollapse.Content;
                icon.SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                // The title is blanked while collapsed and restored from the constructor argument
                // on expand.
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                Button btnCollapse = (Button)sender;
                XamlImage icon = (XamlImage)btnCollapse.Content;
                icon.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }


        /// <summary>
        /// Calling base raises SourceInitialized, which runs the corner handler wired in the
        /// constructor; by then the native handle exists for the button change below.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
