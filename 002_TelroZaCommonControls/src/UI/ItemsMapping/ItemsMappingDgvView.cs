using System.Windows.Controls;

namespace TelroZa.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvView.xaml
    /// Görünüm katmanı, sadece InitializeComponent() metodunu içerir.
    /// </summary>
    public partial class ItemsMappingDgvView : UserControl
    {
        public ItemsMappingDgvView()
        {
            // Loads the XAML and creates dataGridMapping; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
