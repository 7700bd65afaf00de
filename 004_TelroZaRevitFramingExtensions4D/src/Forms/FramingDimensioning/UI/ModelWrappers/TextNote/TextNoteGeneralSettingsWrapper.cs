using TelroZa.WorkshopDrawings.TextNote;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;

/// <summary>
/// Shows a TextNoteGeneralSettings; DisplayFullTextNoteSetting tells the view to show all of its
/// settings rather than the short form.
/// </summary>
public class TextNoteGeneralSettingsWrapper
{
    public TextNoteGeneralSettingsWrapper(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
    {
        Model = model;
        DisplayFullTextNoteSetting = displayFullTextNoteSetting;
    }

    public TextNoteGeneralSettings Model { get; }

    public bool DisplayFullTextNoteSetting { get; }
}
