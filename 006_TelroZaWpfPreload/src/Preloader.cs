/*
 * Creates and discards one instance of each listed type, so the runtime loads each type and its
 * defining assembly and runs its constructors.
 */
using Microsoft.Xaml.Behaviors.Media;

namespace TelroZa.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        new Extensions.WpfStylesPreload();
        new Styles.WpfStylesPreload();
        new Controls.Preload();
        new Common.Preload();
        new Ac.WpfControls.IntegerUpDown();
        new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        new HelpWindow.ToolTipModlessWindow.HelpItem();
        // PlaySoundAction resolves through the Microsoft.Xaml.Behaviors.Media import.
        new PlaySoundAction();
    }
}
