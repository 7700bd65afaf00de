/*
 * Code-behind for a WPF user control that registers two dependency properties, a boolean flag and
 * a string, so XAML can bind to them. Each CLR property only wraps GetValue and SetValue on its
 * registered identifier.
 */
using TelroZa.Wpf.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace TelroZa.CncWood.ExporterConfiguration.CutsNaming
{
    /// <summary>
    /// Interaction logic for CutsNamingView.xaml
    /// </summary>
    public partial class CutsNamingView : UserControl 
    {

        public CutsNamingView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered with this control as owner and a default of false. The wrapper below must
        /// stay logic-free, because WPF bindings and styles call SetValue directly and bypass it.
        /// </summary>
        public static readonly DependencyProperty SlopingCutNameUseEdgingSubStringProperty = DependencyProperty.Register(
            nameof(SlopingCutNameUseEdgingSubString), typeof(bool), typeof(CutsNamingView), new PropertyMetadata(false));

        public bool SlopingCutNameUseEdgingSubString
        {
            get => (bool)GetValue(SlopingCutNameUseEdgingSubStringProperty);
            set => SetValue(SlopingCutNameUseEdgingSubStringProperty, value);
        }

        /// <summary>
        /// Same pattern for a string. The default instance is shared by every control, which is
        /// harmless because strings are immutable.
        /// </summary>
        public static readonly DependencyProperty SlopingCutNameSuffixProperty = DependencyProperty.Register(
            nameof(SlopingCutNameSuffix), typeof(string), typeof(CutsNamingView), new PropertyMetadata(""));

        public string SlopingCutNameSuffix
        {
            get => (string)GetValue(SlopingCutNameSuffixProperty);
            set => SetValue(SlopingCutNameSuffixProperty, value);
        }

    }
}
