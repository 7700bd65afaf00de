namespace TelroZa.WorkshopDrawings.TextNote;

/// <summary>
/// The general text note settings of a workshop drawing configuration.
/// </summary>
public class TextNoteGeneralSettings
{
}
