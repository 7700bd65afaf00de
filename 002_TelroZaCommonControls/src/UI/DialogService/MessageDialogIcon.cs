/*
 * Enumerates the icon kinds a message dialog may show, with None as zero.
 */
namespace TelroZa.CommonControls.UI.DialogService;

public enum MessageDialogIcon
{
    None,
    Information,
    Success,
    Warning,
    Error,
    Question,
    Exclamation
}
