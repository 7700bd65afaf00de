/*
 * Maps a message dialog icon value to a control template looked up from shared resources when the
 * provider is created, so callers get the template for an icon kind through Get.
 */
using System.Windows.Controls;
using TelroZa.Wpf.Controls;

namespace TelroZa.CommonControls.UI.DialogService;
public class MessageDialogIconTemplateProvider
{
    /// <summary>
    /// Each field is resolved once per instance at construction, and the as cast yields null when
    /// the resource returned is not a ControlTemplate, so Get would hand back null.
    /// </summary>
    private ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
    private ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
    private ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;
    private ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
    private ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;
    private ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
    private ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

    /// <summary>
    /// Any value without its own arm, including an undefined enum cast, falls to the default
    /// template, which uses the same resource key as Information; Exclamation likewise reuses the
    /// Warning key.
    /// </summary>
    public ControlTemplate Get(MessageDialogIcon icon)
        => icon switch
        {
            MessageDialogIcon.Success => _successTemplate,
            MessageDialogIcon.Information => _informationTemplate,
            MessageDialogIcon.Warning => _warningTemplate,
            MessageDialogIcon.Error => _errorTemplate,
            MessageDialogIcon.Question => _questionTemplate,
            MessageDialogIcon.Exclamation => _exclamationTemplate,
            _ => _noneTemplate,
        };
}
