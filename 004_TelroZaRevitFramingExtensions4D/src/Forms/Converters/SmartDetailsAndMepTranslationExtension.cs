/*
 * Builds display text by looking up Key through SmartDetailsLocalizationUtils and wrapping the
 * result in the inherited Prefix and Postfix.
 */
using System;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Resources;

namespace TelroZa.Revit.FramingExtensions4D.Forms.Converters;

public class SmartDetailsAndMepTranslationExtension : TranslateExtension
{
    public SmartDetailsAndMepTranslationExtension()
    {
    }
    public SmartDetailsAndMepTranslationExtension(string key, string defaultValue) : base(key, defaultValue)
    {
    }
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        if (!string.IsNullOrEmpty(DefaultValue))
        {
            return this.Prefix + SmartDetailsLocalizationUtils.GetString(this.Key, DefaultValue) + this.Postfix;
        }

        // A null or empty DefaultValue reaches this line, so an empty string is passed in its
        // place and the helper never gets null as its second argument.
        return this.Prefix + SmartDetailsLocalizationUtils.GetString(this.Key, "") + this.Postfix;
    }
}
