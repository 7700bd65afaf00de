/*
 * Data holders for an extra framing piece: its nogging settings, which own a default
 * CustomConnectionBase block. FormShowReason names whether an editor creates or modifies the
 * piece.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>What an extra framing piece is made of.</summary>
    public class AdditionalElementCreateData
    {
        public NoggingSettings NoggingSettings { get; set; } = new NoggingSettings();
    }

    public class NoggingSettings
    {
        public CustomConnectionBase Block { get; set; } = new CustomConnectionBase();
    }

    public enum FormShowReason
    {
        Create,
        Modify,
    }
}
