using System.Windows;
using System.Windows.Controls;

namespace TelroZa.CncWood.ExporterConfiguration.CncMachineSelection
{
    /// <summary>
    /// CncTypeSelectionView.xaml에 대한 상호 작용 논리입니다.
    /// </summary>
    public partial class CncTypeSelectionView : UserControl
    {
        public CncTypeSelectionView()
        {
            // InitializeComponent loads the paired XAML; the view has no content before this call.
            InitializeComponent();
        }
    }
}
