/*
 * Declares a Button subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace TelroZa.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButton : Button
    {
    }
}
