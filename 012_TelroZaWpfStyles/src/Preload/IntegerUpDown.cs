using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
