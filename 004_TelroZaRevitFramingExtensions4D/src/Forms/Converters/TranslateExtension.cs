using System;
using System.Windows.Markup;

namespace TelroZa.Revit.FramingExtensions4D.Forms.Converters;

/// <summary>
/// XAML text looked up by ml code: Prefix + the text for Key (DefaultValue when it has none) + Postfix.
/// </summary>
public class TranslateExtension : MarkupExtension
{
    public TranslateExtension()
    {
    }

    public TranslateExtension(string key, string defaultValue)
    {
        Key = key;
        DefaultValue = defaultValue;
    }

    public string Key { get; set; }
    public string DefaultValue { get; set; }
    public string Prefix { get; set; }
    public string Postfix { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return Prefix + Ac.Mui.Localization.GetString(Key, DefaultValue) + Postfix;
    }
}
