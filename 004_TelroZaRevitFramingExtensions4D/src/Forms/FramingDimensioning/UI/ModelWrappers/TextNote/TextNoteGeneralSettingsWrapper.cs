using TelroZa.WorkshopDrawings.TextNote;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;

/// <summary>
/// Shows a TextNoteGeneralSettings, in full or in short form.
/// </summary>
public class TextNoteGeneralSettingsWrapper
{
    public TextNoteGeneralSettingsWrapper(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
    {
    }
}
