/*
 * Gives the general text-note settings wrapper a view-model type that adds no members of its own.
 */
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;
using TelroZa.WorkshopDrawings.TextNote;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes;

public class TextNoteGeneralSettingsViewModel : TextNoteGeneralSettingsWrapper
{
    /// <summary>
    /// Both arguments go unchanged to the base wrapper constructor.
    /// </summary>
    public TextNoteGeneralSettingsViewModel(TextNoteGeneralSettings model, bool displayFullTextNoteSetting) : base(
        model, displayFullTextNoteSetting)
    {
    }
}
