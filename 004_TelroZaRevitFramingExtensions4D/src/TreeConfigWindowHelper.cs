/*
 * Merges the XAML resource dictionaries holding templates for the tree configuration window's
 * tabs, headers and combo boxes into that window's resources. SetTemplateDictionaries adds the
 * general set, and SetTrussNumberingTemplateDictionaries adds only the truss member mark
 * templates. Each call adds new dictionaries without checking what is already merged, so calling a
 * method twice on the same window merges the same files again.
 */
using TelroZa.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

public static class TreeConfigWindowHelper
{
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Setting Source loads the XAML at once, so a wrong pack URI or a broken file throws here,
        // before any dictionary has been added to the window.
        ResourceDictionary resourceDictionary1 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary2 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary3 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary4 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary5 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary6 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary7 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary8 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary9 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary10 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        ResourceDictionary resourceDictionary11 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        // Order matters: when two merged dictionaries define the same key, WPF uses the one added
        // later, so a key in NumberingSetupTabTemplates overrides the same key in ComboBox.xaml.
        // Keys defined directly in the window's own resources win over all of them.
        window.Resources.MergedDictionaries.Add(resourceDictionary1);
        window.Resources.MergedDictionaries.Add(resourceDictionary2);
        window.Resources.MergedDictionaries.Add(resourceDictionary3);
        window.Resources.MergedDictionaries.Add(resourceDictionary4);
        window.Resources.MergedDictionaries.Add(resourceDictionary5);
        window.Resources.MergedDictionaries.Add(resourceDictionary6);
        window.Resources.MergedDictionaries.Add(resourceDictionary7);
        window.Resources.MergedDictionaries.Add(resourceDictionary8);
        window.Resources.MergedDictionaries.Add(resourceDictionary9);
        window.Resources.MergedDictionaries.Add(resourceDictionary10);
    }

    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        // If this runs after SetTemplateDictionaries on the same window, these templates come last
        // and take precedence for any key they share with the general set.
        ResourceDictionary resourceDictionary = new ResourceDictionary() { Source = new Uri("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        window.Resources.MergedDictionaries.Add(resourceDictionary);
    }
}
